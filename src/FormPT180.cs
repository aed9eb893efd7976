/*
 * A dialog that reads and adjusts the state of the device passed to its constructor. On load, and
 * again on refresh, it fills read-only boxes with the device's number, type, version, task id,
 * record count and clock. The buttons send single commands to the same device: set or clear the
 * task id, set its clock to the PC time, and delete records. Each command that is sent ends with a
 * beep.
 */
using System;
using System.Windows.Forms;

namespace DataCollection
{
    // Device dialog for PT180
    public partial class FormPT180 : Form
    {
        private class TaskItem
        {
            public string id { get; set; }
            public string name { get; set; }

            public TaskItem(string id, string name)
            {
                this.id = id;
                this.name = name;
            }

            /// <summary>
            /// Formats as name then id in parentheses; for example, name "A" and id "7" give
            /// "A(7)".
            /// </summary>
            public override string ToString()
            {
                return name + "(" + id + ")";
            }
        }


        private DeviceSDK.PTDevice device = null;

        private bool _isCancel = false;

        public FormPT180(DeviceSDK.PTDevice device)
        {
            InitializeComponent();
            this.device = device;
        }


        /// <summary>
        /// Pumps pending window messages before reading the flag, so a long loop that polls this
        /// keeps the form responsive.
        /// </summary>
        public bool isCancel()
        {
            Application.DoEvents();
            return _isCancel;
        }

        private void btnCreateSession_Click(object sender, EventArgs e)
        {
            // Sends the box text as it stands, whether empty or not. labSession shows the new
            // value only after the next flush.
            device.SetTaskId(txtTask.Text);
            device.DoBeep(800, 1, 300, 0);
        }

        private void flush()
        {
            labDeviceNo.Text = device.GetDeviceNo();
            labDeviceType.Text = device.GetDeviceType();
            labDeviceVersion.Text = device.GetDeviceVersion();

            // When AppOptions.DeviceType is 1, the task id is not read, so labSession keeps
            // whatever text it had.
            if (AppOptions.DeviceType == 1)
            {
                btnCreateSession.Enabled = false;
                btnClearSession.Enabled = false;
                txtTask.Enabled = false;
            }
            else
            {
                txtTask.Text = labSession.Text = device.GetTaskId();
                btnCreateSession.Enabled = true;
                btnClearSession.Enabled = true;
                txtTask.Enabled = true;
            } 

            labRecordCount.Text = device.GetRecordCount().ToString();
            labTime.Text = device.GetTime().ToString();
        }

        private void btnFlushAll_Click(object sender, EventArgs e)
        {
            flush();
            device.DoBeep(800, 1, 300, 0);
        }

        private void btnVerifyTime_Click(object sender, EventArgs e)
        {
            device.SetTime(DateTime.Now);
            device.DoBeep(800, 1, 300, 0);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (chkClearAll.Checked)
                device.ClearRecords(0x0fffffff);
            else
            {
                int c;
                // Input such as "abc", "0" or "-3" shows the message and returns without deleting
                // or beeping.
                if (!int.TryParse(txtDeleteCount.Text, out c) || c <= 0)
                {
                    MessageBox.Show(ResourceString.validnumber);
                    return;
                }

                device.ClearRecords(c);
            }
            
            device.DoBeep(800, 1, 300, 0);
        }

        private void chkClearAll_CheckedChanged(object sender, EventArgs e)
        {
            txtDeleteCount.Enabled = !chkClearAll.Checked;
        }

        private void FormDevice_Load(object sender, EventArgs e)
        {
            flush();
        }

        private void groupSesion_Enter(object sender, EventArgs e)
        {

        }

        private void btnClearSession_Click(object sender, EventArgs e)
        {
            // Passes null to the device. labSession keeps its old text until the next flush.
            device.SetTaskId(null);
            txtTask.Text = "";
            device.DoBeep(800, 1, 300, 0);
        }
    }
}
