/*
 * Drives FormPT180 and the task dialog against a copy of the sample device file, then opens a
 * fresh PTDevice on that file to check what each command wrote; Helpers.Dialogs catches the modal
 * windows a press opens.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeviceSDK;
using Xunit;

namespace DataCollection.Tests
{
    public class DialogTests
    {
        [Fact]
        public void CommandDialogActsOnTheDevice()
        {
            string path = Helpers.NewDevice();
            using (PTDevice device = Helpers.Device(path))
            using (FormPT180 form = new FormPT180(device))
            {
                form.Show();
                // Appended before Open runs again, so the refresh counts it: the sample's 9
                // records plus this one give 10.
                File.AppendAllText(path, "RECORD=RECORD_TYPE_PT180_HDX,2026-12-13 09:00:00,982000123456791\n");
                device.Open();
                Helpers.Press(form, "btnFlushAll");
                Assert.Equal("PT0001|PT180|1.0.0|3|3|10", string.Join("|", new[] { "labDeviceNo", "labDeviceType", "labDeviceVersion", "labSession", "txtTask", "labRecordCount" }
                    .Select(name => Helpers.Find(form, name).Text)));
                Assert.Equal(new System.DateTime(2026, 12, 13, 8, 0, 0).ToString(), Helpers.Find(form, "labTime").Text);

                Helpers.Find(form, "txtTask").Text = "8";
                Helpers.Press(form, "btnCreateSession");
                // A new PTDevice sees only what the command saved to the file, not state held by
                // the form's own device.
                Assert.Equal("8", Helpers.Device(path).GetTaskId());
                Helpers.Press(form, "btnClearSession");
                Assert.Equal("", Helpers.Device(path).GetTaskId());

                ((CheckBox)Helpers.Find(form, "chkClearAll")).Checked = false;
                Helpers.Find(form, "txtDeleteCount").Text = "4";
                // With clear-all off, delete removes the typed count: 10 less 4 leaves 6.
                Helpers.Press(form, "btnDelete");
                Assert.Equal(6, Helpers.Device(path).GetRecordCount());
                Helpers.Find(form, "txtDeleteCount").Text = "abc";
                // Non-numeric text gives one message box and deletes nothing.
                Assert.Equal(new[] { "Please enter a valid number" }, Helpers.Dialogs(() => Helpers.Press(form, "btnDelete")));
                Assert.Equal(6, Helpers.Device(path).GetRecordCount());

                // After device type 1 is set, a refresh disables the task box.
                AppOptions.DeviceType = 1;
                Helpers.Press(form, "btnFlushAll");
                Assert.False(Helpers.Find(form, "txtTask").Enabled);
            }
        }

        [Fact]
        public void TaskDialogShowsAndSetsTheTaskId()
        {
            string path = Helpers.NewDevice();
            // Type 7 enables the tasks menu; the dialog first shows the sample's task, 3.
            AppOptions.DeviceType = 7;
            using (FormMain form = Helpers.OpenMain())
            {
                string shown = null;
                Helpers.Dialogs(() => Helpers.Click(form, "mnuTasks"), dialog =>
                {
                    shown = Helpers.Find(dialog, "txtTaskId").Text;
                    Helpers.Find(dialog, "txtTaskId").Text = "9";
                    Helpers.Press(dialog, "btnSet");
                });
                Assert.Equal("3", shown);
            }
            Assert.Equal("9", Helpers.Device(path).GetTaskId());
        }
    }
}
