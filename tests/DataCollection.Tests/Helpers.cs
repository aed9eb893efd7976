using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeviceSDK;
using Xunit;

// The windows share one display and Application.OpenForms: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataCollection.Tests
{
    static class Helpers
    {
        /// <summary>
        /// Copies the sample device file of stubs/ into a new folder, makes that folder the
        /// current directory (where a read writes its .log) and points the options at the copy.
        /// </summary>
        public static string NewDevice()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            string device = Path.Combine(folder, "device.txt");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device.txt"), device);
            AppOptions.CommPort = device;
            AppOptions.CommParams = "9600,n,8,1";
            AppOptions.DeviceType = 0;
            AppOptions.EnableClear = false;
            return device;
        }

        public static PTDevice Device(string path)
        {
            PTDevice device = new PTDevice(path, "");
            Assert.True(device.Open());
            return device;
        }

        public static FormMain OpenMain()
        {
            FormMain form = new FormMain();
            form.Show();
            return form;
        }

        /// <summary>
        /// Runs job and gives the texts of the modal windows it opens: a message box's message,
        /// else the title. The first window is handed to answer; a window still open after is closed.
        /// </summary>
        public static List<string> Dialogs(Action job, Action<Form> answer = null)
        {
            List<string> seen = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null)
                {
                    return;
                }
                timer.Stop();
                FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                seen.Add(message != null ? (string)message.GetValue(dialog) : dialog.Text);
                if (answer != null && seen.Count == 1)
                {
                    answer(dialog);
                }
                if (dialog.Visible && dialog.DialogResult == DialogResult.None)
                {
                    dialog.Close();
                }
                timer.Start();
            };
            timer.Start();
            try
            {
                job();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>Clicks a menu item or toolbar button of the main window by its name.</summary>
        public static void Click(FormMain form, string item)
        {
            Item(form, item).PerformClick();
        }

        /// <summary>A menu item, toolbar button or status bar label of the main window.</summary>
        public static ToolStripItem Item(FormMain form, string name)
        {
            return Items(form.Controls.Find("toolStripContainer", true)[0].Controls.Cast<Control>()
                .SelectMany(panel => panel.Controls.OfType<ToolStrip>()).SelectMany(strip => strip.Items.Cast<ToolStripItem>()))
                .First(item => item.Name == name);
        }

        private static IEnumerable<ToolStripItem> Items(IEnumerable<ToolStripItem> items)
        {
            return items.SelectMany(item => new[] { item }.Concat(item is ToolStripMenuItem
                ? Items(((ToolStripMenuItem)item).DropDownItems.Cast<ToolStripItem>()) : new ToolStripItem[0]));
        }

        /// <summary>Presses a button by its name, or one without a name by its text.</summary>
        public static void Press(Control window, string button)
        {
            window.Controls.Find(button, true).Concat(window.Controls.OfType<Button>().Where(b => b.Text == button))
                .OfType<Button>().First().PerformClick();
        }

        public static Control Find(Control window, string name)
        {
            return window.Controls.Find(name, true)[0];
        }

        /// <summary>Answers a file dialog with the path.</summary>
        public static Action<Form> ChooseFile(string path)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Press(dialog, dialog.Text == "Open" ? "Open" : "Save");
            };
        }

        /// <summary>The rows of a list view, the texts of a row's cells joined by "|".</summary>
        public static List<string> Rows(Form form, string list)
        {
            return ((ListView)Find(form, list)).Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))).ToList();
        }
    }
}
