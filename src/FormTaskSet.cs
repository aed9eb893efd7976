/*
 * When the dialog loads, it opens the device at the port from AppOptions and shows the device's
 * task id. Set writes the edited id back and beeps. Closing disposes the device. A failed Open or
 * a DeviceException during load shows a message and closes the dialog.
 */
using System;
using System.Windows.Forms;

using DeviceSDK;

namespace DataCollection
{
    // Task dialog for device type 7: shows and sets the device's task id
    public partial class FormTaskSet : Form
    {
        private PTDevice device = null;

        public FormTaskSet()
        {
            InitializeComponent();
        }

        private void FormTaskSet_Load(object sender, EventArgs e)
        {
            try
            {
                device = new PTDevice(AppOptions.CommPort, AppOptions.CommParams);
                if (!device.Open())
                {
                    // The device object already exists here, so FormClosed still disposes it after
                    // this Close.
                    MessageBox.Show(ResourceString.OpenPortFailed);
                    Close();
                    return;
                }

                txtTaskId.Text = device.GetTaskId();
            }
            catch (DeviceException ex)
            {
                // The message text comes first, then the code as four upper-case hex digits. The
                // ushort cast keeps only the low 16 bits, so a code of -1 prints as FFFF.
                MessageBox.Show(string.Format("{1}: {0:X4}", (ushort)ex.ErrorCode, ResourceString.Error));
                Close();
            }
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            try
            {
                // This relies on Load having set device; the dialog closes whenever Load fails.
                device.SetTaskId(txtTaskId.Text);
                device.DoBeep(800, 1, 300, 0);
            }
            catch (DeviceException ex)
            {
                MessageBox.Show(string.Format("{1}: {0:X4}", (ushort)ex.ErrorCode, ResourceString.Error));
            }
        }

        private void FormTaskSet_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The field stays null if the PTDevice constructor threw.
            if (device != null)
            {
                device.Dispose();
            }
        }
    }
}
