/*
 * Fixtures for the window tests. TestReader fills a fresh temporary folder with a SAM id and, on
 * request, a card file and a JPEG photo, then points TERMB_DEVICE at that folder. TestSapSystem
 * starts StandInSystem on the settings' system number, storing into its own temporary folder, and
 * reads the stored rows back by table. TestWindow shows a Main and drives its controls by name.
 * While it runs an action, a timer closes and records every other open form, so modal boxes
 * neither block the test nor go unseen. Dispose undoes each fixture's folder, variable, listener
 * or window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CardReader.Properties;
using SapServer;
using Xunit;

// One window at a time: the reader library and the SAP port are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CardReader.Tests
{
    /// <summary>A reader folder for the stand-in termb library, named by TERMB_DEVICE.</summary>
    internal sealed class TestReader : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "reader-" + Guid.NewGuid().ToString("N"));

        public TestReader()
        {
            Directory.CreateDirectory(folder);
            // The tests expect this id back as the SN label and as the card data's Sn.
            File.WriteAllText(Path.Combine(folder, "samid"), "SAM-42\n");
            // The variable is process-wide, so it must be set before the window's toggle connects.
            Environment.SetEnvironmentVariable("TERMB_DEVICE", folder);
        }

        /// <summary>
        /// The type is written as given; the tests use 1, 2 and 3 and expect each to show a
        /// different card type text.
        /// </summary>
        public void PutCard(int type)
        {
            File.WriteAllLines(Path.Combine(folder, "card.txt"), new[]
            {
                "name=李四", "nation=汉", "sex=女", "birthdate=19851203", "address=上海市黄浦区测试路2号",
                "idnum=310101198512030022", "issue=上海市公安局黄浦分局", "effecteddate=20150601",
                "expireddate=20350601", "passnum=H0012345", "visatimes=2", "enname=LI SI", "cnname=李四", "type=" + type
            });
            // A 20 by 25 solid photo gives the tests a size that tells the card's picture apart
            // from any other image in the picture box.
            using (var photo = new Bitmap(20, 25))
            {
                using (var graphics = Graphics.FromImage(photo))
                {
                    graphics.Clear(Color.SteelBlue);
                }
                photo.Save(Path.Combine(folder, "photo.jpg"), ImageFormat.Jpeg);
            }
        }

        public void TakeCard()
        {
            // Only the card file goes, so the SAM id stays and the reader still connects but has
            // no card.
            File.Delete(Path.Combine(folder, "card.txt"));
        }

        public void Dispose()
        {
            // Cleared so that a later test with no TestReader finds no reader, as
            // ConnectWithNoReaderWarnsAndFlipsTheToggleBack expects.
            Environment.SetEnvironmentVariable("TERMB_DEVICE", null);
            Directory.Delete(folder, true);
        }
    }

    /// <summary>The stand-in SAP system on the port that the settings name, storing into a folder of its own.</summary>
    internal sealed class TestSapSystem : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "sap-" + Guid.NewGuid().ToString("N"));
        private readonly StandInSystem system;

        public TestSapSystem()
        {
            Directory.CreateDirectory(folder);
            // This is the same number the window's destination uses: with the default 00 it
            // listens on 3300, the port that RfcDestination builds as 33 followed by SYSNR.
            system = new StandInSystem(Settings.Default.SystemNumber, folder);
            system.Start();
        }

        public string[] Rows(string table)
        {
            var file = Path.Combine(folder, table + ".txt");
            // A table that never received a row has no file, and that reads as an empty array.
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        public void Dispose()
        {
            system.Dispose();
            Directory.Delete(folder, true);
        }
    }

    /// <summary>Main as Program creates it, shown, driven through its own controls.</summary>
    internal sealed class TestWindow : IDisposable
    {
        public readonly Main Form = new Main();

        /// <summary>Each message box closed so far, as "caption|text".</summary>
        public readonly List<string> Boxes = new List<string>();

        public TestWindow()
        {
            // Showing and pumping once creates the handles and runs the Load handlers before any
            // control is driven.
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// If the private field is renamed, GetField returns null and this throws.
        /// </summary>
        public CardInfoEntity CardInfo =>
            (CardInfoEntity) typeof(Main).GetField("CardInfo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        public T Control<T>(string name) where T : Control
        {
            // Find searches nested controls too, and Single throws unless exactly one control has
            // the name.
            return (T) Form.Controls.Find(name, true).Single();
        }

        public string Text(string name)
        {
            return Control<Control>(name).Text;
        }

        public void Toggle(bool on)
        {
            Do(() => Control<CheckBox>("metroToggle").Checked = on);
        }

        public void Click(string link)
        {
            // LinkLabel has no PerformClick, so its protected OnClick is invoked by reflection,
            // which wraps any exception from the handlers in a TargetInvocationException.
            Do(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Control<LinkLabel>(link), new object[] {EventArgs.Empty}));
        }

        public void Save()
        {
            Do(() => Control<Button>("SaveBtn").PerformClick());
        }

        /// <summary>Runs the action, closing each modal message box that it opens.</summary>
        private void Do(Action action)
        {
            // This WinForms timer ticks on the UI thread, inside the message loop of any modal box
            // the action is blocked on, so closing the box lets the action return.
            using (var timer = new Timer {Interval = 50})
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(form => form != Form).ToList())
                    {
                        // Where the form type has no such field, the entry is the caption followed
                        // by a bare |.
                        var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Boxes.Add(box.Text + "|" + text?.GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
