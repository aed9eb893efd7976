/*
 * The dialog fills its controls from AppOptions when it loads. Only the OK handler copies them
 * back and saves, so Cancel leaves both the fields and the file unchanged.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace DataCollection
{
    // Options dialog: OK stores the values in AppOptions and saves them
    public partial class FormOption : Form
    {
        public FormOption()
        {
            InitializeComponent();
        }

        private void FormOption_Load(object sender, EventArgs e)
        {
            cmbPort.Items.AddRange(SerialPort.GetPortNames());
            // Text is set after the list is filled, so a saved port still shows even when it is
            // not among the machine's current ports.
            cmbPort.Text = AppOptions.CommPort;
            txtParams.Text = AppOptions.CommParams;
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside the control's 0 to
            // 255 range, so DeviceType must lie in that range here.
            numDeviceType.Value = AppOptions.DeviceType;
            chkEnableClear.Checked = AppOptions.EnableClear;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            AppOptions.CommPort = cmbPort.Text;
            AppOptions.CommParams = txtParams.Text;
            AppOptions.DeviceType = (int)numDeviceType.Value;
            AppOptions.EnableClear = chkEnableClear.Checked;
            AppOptions.Save();
        }
    }
}
