// Stand-in for the MetroFramework (MetroModernUI) library, which no registry here serves: only the
// types and members that CardReader's window uses, built on the plain WinForms controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public enum MetroFormBorderStyle
    {
        None,
        FixedSingle
    }

    public enum MetroFormShadowType
    {
        None,
        AeroShadow
    }

    /// <summary>
    /// A borderless form: it draws its Text as the title in its top band and offers a close box.
    /// </summary>
    public class MetroForm : Form
    {
        private static readonly Font TitleFont = new Font(FontFamily.GenericSansSerif, 18F, FontStyle.Regular, GraphicsUnit.Pixel);

        private readonly Label closeBox = new Label
        {
            Text = "×",
            Size = new Size(24, 24),
            TextAlign = ContentAlignment.MiddleCenter,
            Cursor = Cursors.Hand
        };

        public MetroForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw, true);
            closeBox.Click += (sender, e) => Close();
            Controls.Add(closeBox);
        }

        /// <summary>FixedSingle draws a one-pixel frame round the form.</summary>
        public MetroFormBorderStyle BorderStyle { get; set; }

        public bool Resizable { get; set; } = true;

        public MetroFormShadowType ShadowType { get; set; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            closeBox.Location = new Point(ClientSize.Width - closeBox.Width - 5, 5);
            base.OnLayout(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, TitleFont, new Point(20, 20), ForeColor);
            if (BorderStyle == MetroFormBorderStyle.FixedSingle)
            {
                e.Graphics.DrawRectangle(Pens.Gray, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
        }
    }
}
