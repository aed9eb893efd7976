/*
 * CreateDialog builds a progress window from a range, a start value, a tip and an optional Cancel
 * button. A loop on the UI thread then calls Step after each item and polls IsCancel. Step pumps
 * pending messages, so a Cancel click can set the flag while that loop is still running.
 */
using System;
using System.Windows.Forms;

namespace DataCollection
{
    // Modeless progress dialog for long device jobs
    public partial class FormProcess : Form
    {
        private bool _isCancel = false;

        public FormProcess()
        {
            InitializeComponent();
        }

        public static FormProcess CreateDialog(int minimum, int maximum, int value, string tipInfo, bool canCancel)
        {
            FormProcess formProcess = new FormProcess();
            formProcess.progressBar.Minimum = minimum;
            formProcess.progressBar.Maximum = maximum;
            // Value is set last because it must lie between Minimum and Maximum. For example, a
            // value of 150 set before raising the default maximum of 100 would throw.
            formProcess.progressBar.Value = value;
            formProcess.TipInfo = tipInfo;
            formProcess.btnCancel.Visible = canCancel;
            return formProcess;
        }

        public int Maximum
        {
            get { return progressBar.Maximum; }
            set { progressBar.Maximum = value; }
        }

        public string TipInfo
        {
            get { return labTip.Text; }
            set { labTip.Text = value; }
        }

        public bool IsCancel
        {
            get { return _isCancel; }
        }

        /// <summary>
        /// Advances the bar by one (it stops at Maximum) and lets a pending Cancel click run.
        /// </summary>
        public void Step()
        {
            progressBar.PerformStep();
            // Without DoEvents, neither the click nor a repaint would be handled until the
            // caller's loop returns.
            Application.DoEvents();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The flag is only set, never reset. Stopping the work is left to the caller checking
            // IsCancel.
            _isCancel = true;
        }
    }
}
