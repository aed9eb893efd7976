/*
 * Exercises the main window end to end against a copy of the sample device file made by
 * Helpers.NewDevice, which also resets the options. Menu and toolbar clicks go through
 * Helpers.Click, and modal windows are caught and answered by Helpers.Dialogs. Results are checked
 * in the list views, the status bar, the options file, the dated .log in the current folder, an
 * exported workbook, and a fresh PTDevice opened on the device file after the command.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace DataCollection.Tests
{
    public class FormMainTests
    {
        [Fact]
        public void StartsAsProgramDoesAndExitEndsIt()
        {
            string device = Helpers.NewDevice();
            AppOptions.DeviceType = 7;
            string port = null, date = null;
            bool tasks = false;
            // Runs the window as a program would, on its own STA thread with a message loop from
            // Application.Run, which Windows Forms needs. The Shown handler records the status bar
            // and menu state, then clicks Exit; a Join within 30 seconds shows that Exit ends the
            // loop and so the thread.
            Thread program = new Thread(() =>
            {
                FormMain form = new FormMain();
                form.Shown += (s, e) =>
                {
                    port = Helpers.Item(form, "toolStripStatusPort").Text;
                    date = Helpers.Item(form, "toolStripStatusDate").Text;
                    tasks = Helpers.Item(form, "mnuTasks").Enabled;
                    Helpers.Click(form, "exitToolStripMenuItem");
                };
                Application.Run(form);
            });
            program.SetApartmentState(ApartmentState.STA);
            program.Start();

            Assert.True(program.Join(30000));
            // The port label joins the port and its parameters: the device path, then 9600,n,8,1.
            Assert.Equal(device + ",9600,n,8,1", port);
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), date);
            Assert.True(tasks);
            // With device type 0 the tasks menu starts disabled, where type 7 enabled it.
            AppOptions.DeviceType = 0;
            using (FormMain form = Helpers.OpenMain())
            {
                Assert.False(Helpers.Item(form, "mnuTasks").Enabled);
            }
        }

        [Fact]
        public void BeepReachesTheDevice()
        {
            Helpers.NewDevice();
            // Console output is captured to see what the device was sent; the finally puts the old
            // writer back, so later tests write to the real console even if the click throws.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                using (FormMain form = Helpers.OpenMain())
                {
                    Helpers.Click(form, "mnuBeep");
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("BEEP 500 3 100 100", output.ToString());
        }

        [Fact]
        public void SavedOptionsAreWhatTheMainWindowUses()
        {
            Helpers.NewDevice();
            string other = Path.GetFullPath("other.txt");
            using (FormMain form = Helpers.OpenMain())
            {
                // OK saves the options: the window's status bar and tasks menu follow them at
                // once, and the options file beside the binaries gets the port.
                Helpers.Dialogs(() => Helpers.Click(form, "optionToolStripMenuItem"), dialog =>
                {
                    Helpers.Find(dialog, "cmbPort").Text = other;
                    ((NumericUpDown)Helpers.Find(dialog, "numDeviceType")).Value = 7;
                    Helpers.Press(dialog, "btnOK");
                });
                Assert.Equal(other + ",9600,n,8,1", Helpers.Item(form, "toolStripStatusPort").Text);
                Assert.True(Helpers.Item(form, "mnuTasks").Enabled);
                Assert.Contains("CommPort=" + other, File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataCollection.options")));

                // Cancel drops the edited port, so the option keeps the path saved before.
                Helpers.Dialogs(() => Helpers.Click(form, "optionToolStripMenuItem"), dialog =>
                {
                    Helpers.Find(dialog, "cmbPort").Text = "COM9";
                    Helpers.Press(dialog, "btnCancel");
                });
                Assert.Equal(other, AppOptions.CommPort);
            }
        }

        [Fact]
        public void ReadGroupsRecordsUnderTheirTaskLogsThemAndClearsTheDevice()
        {
            string device = Helpers.NewDevice();
            // With clearing on, a read empties the device once it has been logged.
            AppOptions.EnableClear = true;
            using (FormMain form = Helpers.OpenMain())
            {
                Helpers.Click(form, "btnRead");

                List<string> records = Helpers.Rows(form, "m_lstRecords");
                Assert.Equal("1|1|PT0001|2026-12-13 08:01:10|ISO11784 FDX-B|982000123456789|393832303030313233343536373839", records[0]);
                // The repeated FDX-B id of task 1 is kept once; the records after the last task
                // record go under the device's current task, 3.
                Assert.Equal(new[] { "1:982000123456789", "1:982000123456790", "2:6901234567892", "2:00A1B2C3D4E5F607", "3:900123000000001", "3:HS00000042" },
                    records.Select(r => r.Split('|')[1] + ":" + r.Split('|')[5]));
                // Each summary row ends with the number of records kept under that task, 2 for
                // each, matching the six records counted in the status bar.
                Assert.Equal(new[] { "1|1|PT0001|2", "2|2|PT0001|2", "3|3|PT0001|2" }, Helpers.Rows(form, "lstSummary"));
                Assert.Equal("Count:6", Helpers.Item(form, "toolStripStatusCount").Text);

                // Blank lines are dropped before counting. The header gives the device's record
                // count, 9, and 10 TYPE= lines follow it, so the header plus those lines are all
                // 11 non-empty lines.
                string[] log = File.ReadAllLines(DateTime.Today.ToString("yyyy-MM-dd") + ".log").Where(l => l != "").ToArray();
                Assert.StartsWith("DEVICE=PT0001,COUNT=9,LOGTIME=", log[0]);
                Assert.Equal(10, log.Skip(1).Count(l => l.StartsWith("TYPE=")));
                Assert.Equal(11, log.Length);
                Assert.Equal(0, Helpers.Device(device).GetRecordCount());

                // The device is now empty, so a second read only shows a message.
                Assert.Equal(new[] { "No records" }, Helpers.Dialogs(() => Helpers.Click(form, "btnRead")));
                string before = File.ReadAllText(device);
                // Clear empties both lists but leaves the device file's text as it was.
                Helpers.Click(form, "btnClear");
                Assert.Empty(Helpers.Rows(form, "m_lstRecords"));
                Assert.Empty(Helpers.Rows(form, "lstSummary"));
                Assert.Equal(before, File.ReadAllText(device));
            }
        }

        [Fact]
        public void ImportOfAReadsLogGivesTheReadsRowsAndSkipsABadLine()
        {
            Helpers.NewDevice();
            using (FormMain form = Helpers.OpenMain())
            {
                Helpers.Click(form, "btnRead");
                List<string> records = Helpers.Rows(form, "m_lstRecords");
                List<string> summary = Helpers.Rows(form, "lstSummary");
                List<string> log = File.ReadAllLines(DateTime.Today.ToString("yyyy-MM-dd") + ".log").ToList();
                // Index 2 puts the line with an unreadable id after the header and the first
                // record line; the import must skip it and still rebuild the same rows as the
                // read.
                log.Insert(2, "TYPE=RECORD_TYPE_PT180_FDXB,RAWDATA=ZZ,TIME=2026-12-13 08:00:00,ID=bad");
                File.WriteAllLines("import.log", log);
                // Clearing first makes sure the lists after import come only from the log.
                Helpers.Click(form, "btnClear");

                Helpers.Dialogs(() => Helpers.Click(form, "inportLogToolStripMenuItem"), Helpers.ChooseFile(Path.GetFullPath("import.log")));

                Assert.Equal(records, Helpers.Rows(form, "m_lstRecords"));
                Assert.Equal(summary, Helpers.Rows(form, "lstSummary"));
            }
        }

        [Fact]
        public void ExportWritesBothListsToAnXls()
        {
            Helpers.NewDevice();
            string file = Path.GetFullPath("records.xls");
            using (FormMain form = Helpers.OpenMain())
            {
                // Export with empty lists only shows a message.
                Assert.Equal(new[] { "No records" }, Helpers.Dialogs(() => Helpers.Click(form, "toolStripExport")));
                Helpers.Click(form, "btnRead");
                Helpers.Dialogs(() => Helpers.Click(form, "toolStripExport"), Helpers.ChooseFile(file));

                using (FileStream stream = File.OpenRead(file))
                {
                    HSSFWorkbook workbook = new HSSFWorkbook(stream);
                    foreach (string list in new[] { "m_lstRecords", "lstSummary" })
                    {
                        ListView view = (ListView)Helpers.Find(form, list);
                        // Each list goes to the sheet named after the text of its parent control;
                        // row 0 holds the column headers, and the rows after it match the list
                        // cell by cell.
                        ISheet sheet = workbook.GetSheet(view.Parent.Text);
                        List<string> rows = Enumerable.Range(0, sheet.LastRowNum + 1)
                            .Select(r => string.Join("|", sheet.GetRow(r).Cells.Select(c => c.StringCellValue))).ToList();
                        Assert.Equal(string.Join("|", view.Columns.Cast<ColumnHeader>().Select(c => c.Text)), rows[0]);
                        Assert.Equal(Helpers.Rows(form, list), rows.Skip(1));
                    }
                }
            }
        }

        [Fact]
        public void FormatErasesTheDeviceOnlyAfterYes()
        {
            string device = Helpers.NewDevice();
            using (FormMain form = Helpers.OpenMain())
            {
                // Answering No leaves all 9 sample records; only Yes erases them, and the task id
                // with them.
                Helpers.Dialogs(() => Helpers.Click(form, "mnuFormat"), dialog => Helpers.Press(dialog, "No"));
                Assert.Equal(9, Helpers.Device(device).GetRecordCount());
                List<string> seen = Helpers.Dialogs(() => Helpers.Click(form, "mnuFormat"), dialog => Helpers.Press(dialog, "Yes"));
                Assert.Equal("All records on the device will be lost!Are you sure?", seen[0]);
            }
            // Checked after the form is disposed, through a new device on the file.
            Assert.Equal(0, Helpers.Device(device).GetRecordCount());
            Assert.Equal("", Helpers.Device(device).GetTaskId());
        }

        [Fact]
        public void CommandsOpensTheDialogOfTheDeviceType()
        {
            Helpers.NewDevice();
            using (FormMain form = Helpers.OpenMain())
            {
                Type type = null;
                // The dialog class follows the device type option: type 0 gives FormPT180 and type
                // 7 gives FormPT281, and the Commands menu and the device button both open it.
                Helpers.Dialogs(() => Helpers.Click(form, "mnuCommands"), dialog => type = dialog.GetType());
                Assert.Equal(typeof(FormPT180), type);
                AppOptions.DeviceType = 7;
                Helpers.Dialogs(() => Helpers.Click(form, "btnDevice"), dialog => type = dialog.GetType());
                Assert.Equal(typeof(FormPT281), type);
            }
        }

        [Fact]
        public void DeviceJobsReportAMissingPortAndADeviceError()
        {
            Helpers.NewDevice();
            using (FormMain form = Helpers.OpenMain())
            {
                // The port is changed after the window opens, and the job still uses the new
                // value.
                AppOptions.CommPort = Path.GetFullPath("missing.txt");
                Assert.Equal(new[] { "Open port failed" }, Helpers.Dialogs(() => Helpers.Click(form, "mnuCommands")));
                // A file that opens but holds a line that is not a device line gives an error
                // message with a code instead of the port message.
                File.WriteAllText("bad.txt", "DEVICENO=PT0002\nnot a device line\n");
                AppOptions.CommPort = Path.GetFullPath("bad.txt");
                Assert.Equal(new[] { "Error: 0102" }, Helpers.Dialogs(() => Helpers.Click(form, "btnRead")));
            }
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            Helpers.NewDevice();
            using (FormMain form = Helpers.OpenMain())
            {
                string text = null;
                Helpers.Dialogs(() => Helpers.Click(form, "aboutToolStripMenuItem"),
                    dialog => text = string.Join(" ", dialog.Controls.OfType<Label>().Select(l => l.Text)));
                Assert.Equal("DataCollection Version " + typeof(FormMain).Assembly.GetName().Version, text);
            }
        }
    }
}
