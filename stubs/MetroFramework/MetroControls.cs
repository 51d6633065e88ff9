// Stand-in for the MetroFramework (MetroModernUI) library, which no registry here serves: only the
// types and members that CardReader's window uses, built on the plain WinForms controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle
    {
        Blue,
        Orange
    }

    public enum MetroThemeStyle
    {
        Light
    }

    public enum MetroLabelSize
    {
        Small,
        Medium
    }

    /// <summary>
    /// Modal message boxes with the owner, text, caption, buttons and icon given. The height that
    /// the callers pass is left to the plain message box, which sizes itself.
    /// </summary>
    public static class MetroMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string message, string title,
            MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, message, title, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string message, string title,
            MessageBoxButtons buttons, MessageBoxIcon icon, int height)
        {
            return MessageBox.Show(owner, message, title, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string message, string title,
            MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, int height)
        {
            return MessageBox.Show(owner, message, title, buttons, icon, defaultButton);
        }
    }
}

namespace MetroFramework.Controls
{
    public class MetroTextButton : Button
    {
        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }

        public bool UseSelectable { get; set; }
    }

    public class MetroTextBox : TextBox
    {
        public MetroTextButton CustomButton { get; } = new MetroTextButton();

        public bool UseSelectable { get; set; }

        public Color WaterMarkColor { get; set; }

        public Font WaterMarkFont { get; set; }
    }

    public class MetroLabel : Label
    {
        private MetroLabelSize fontSize = MetroLabelSize.Medium;

        public MetroLabelSize FontSize
        {
            get { return fontSize; }
            set
            {
                fontSize = value;
                Font = new Font(Font.FontFamily, value == MetroLabelSize.Small ? 12F : 14F, GraphicsUnit.Pixel);
            }
        }

        public bool WrapToLine { get; set; }
    }

    /// <summary>A flat tile in the style's blue; the window uses two as dividing lines.</summary>
    public class MetroTile : Button
    {
        public MetroTile()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            BackColor = Color.FromArgb(0, 174, 219);
            ForeColor = Color.White;
        }

        public Control ActiveControl { get; set; }

        public bool UseSelectable { get; set; }
    }

    public class MetroPanel : Panel
    {
        public bool HorizontalScrollbarBarColor { get; set; }

        public bool HorizontalScrollbarHighlightOnWheel { get; set; }

        public int HorizontalScrollbarSize { get; set; }

        public bool VerticalScrollbarBarColor { get; set; }

        public bool VerticalScrollbarHighlightOnWheel { get; set; }

        public int VerticalScrollbarSize { get; set; }
    }

    /// <summary>An on/off switch: a check box that looks like a button and reads On or Off.</summary>
    public class MetroToggle : CheckBox
    {
        public MetroToggle()
        {
            Appearance = Appearance.Button;
        }

        public MetroColorStyle Style { get; set; }

        public bool UseSelectable { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            Text = Checked ? "On" : "Off";
            base.OnCheckedChanged(e);
        }
    }
}
