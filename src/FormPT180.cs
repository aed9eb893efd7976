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
            /// Shown as name then id in brackets: name "Box", id "7" gives "Box(7)".
            /// </summary>
            public override string ToString()
            {
                return name + "(" + id + ")";
            }
        }


        private DeviceSDK.PTDevice nPos = null;

        private bool _isCancel = false;

        public FormPT180(DeviceSDK.PTDevice nPos)
        {
            InitializeComponent();
            this.nPos = nPos;
        }


        /// <summary>
        /// Pending window messages are processed first, so a click queued during a long loop can
        /// run before the flag is read.
        /// </summary>
        public bool isCancel()
        {
            Application.DoEvents();
            return _isCancel;
        }

        private void btnCreateSession_Click(object sender, EventArgs e)
        {
            nPos.SetTaskId(txtTask.Text);
            nPos.DoBeep(800, 1, 300, 0);
        }

        private void flush()
        {
            labDeviceNo.Text = nPos.GetDeviceNo();
            labDeviceType.Text = nPos.GetDeviceType();
            labDeviceVersion.Text = nPos.GetDeviceVersion();

            // Type 1 units get no task-id controls and no task-id read, so txtTask and labSession
            // keep their previous text.
            if (AppOptions.DeviceType == 1)
            {
                btnCreateSession.Enabled = false;
                btnClearSession.Enabled = false;
                txtTask.Enabled = false;
            }
            else
            {
                // The same id fills the editable box and the read-only display.
                txtTask.Text = labSession.Text = nPos.GetTaskId();
                btnCreateSession.Enabled = true;
                btnClearSession.Enabled = true;
                txtTask.Enabled = true;
            } 

            labRecordCount.Text = nPos.GetRecordCount().ToString();
            labTime.Text = nPos.GetTime().ToString();
        }

        private void btnFlushAll_Click(object sender, EventArgs e)
        {
            flush();
            nPos.DoBeep(800, 1, 300, 0);
        }

        private void btnVerifyTime_Click(object sender, EventArgs e)
        {
            nPos.SetTime(DateTime.Now);
            nPos.DoBeep(800, 1, 300, 0);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (chkClearAll.Checked)
                nPos.ClearRecords(268435455);
            else
            {
                int c;
                // Rejects non-numeric, overflowing, zero or negative input, e.g. "abc" or "-3",
                // before anything is deleted.
                if (!int.TryParse(txtDeleteCount.Text, out c) || c <= 0)
                {
                    MessageBox.Show(ResourceString.validnumber);
                    return;
                }

                nPos.ClearRecords(int.Parse(txtDeleteCount.Text));
            }
            
            nPos.DoBeep(800, 1, 300, 0);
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
            nPos.SetTaskId(null);
            // labSession still shows the old id until the next refresh.
            txtTask.Text = "";
            nPos.DoBeep(800, 1, 300, 0);
        }
    }
}
