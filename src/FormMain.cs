/*
 * Main window that reads records from a PTDevice on the configured port, groups them by task and
 * device, shows them in a records list and a per-group summary, and exports both lists to an Excel
 * file. Reading a device and importing a log both fill _lstTask, the store that flushRecords
 * renders, and each handler that changes it calls flushRecords afterwards so the lists and the
 * count label stay in step. Each device read also appends a header line and one line per record to
 * a daily log file. Device commands open a new PTDevice for each click and report DeviceException
 * codes in a message box.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Resources;


using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;

using DeviceSDK;

namespace DataCollection
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Records grouped by task and device: the outer key is built by toTaskKey and split again
        /// by flushRecords, and the inner dictionary is keyed by record.ToString(). It is replaced
        /// as a whole after a log import and emptied by btnClear_Click.
        /// </summary>
        private Dictionary<string, Dictionary<string, PTDevice.Record>> _lstTask
                = new Dictionary<string, Dictionary<string, PTDevice.Record>>();

        public FormMain()
        {
            InitializeComponent();

            // The tasks menu is enabled only for DeviceType 7; the designer leaves it enabled, so
            // other types disable it here.
            if (AppOptions.DeviceType != 7)
            {
                mnuTasks.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the configured port, sends a beep command and closes the port when the using block
        /// ends; a port that fails to open shows a message instead of throwing.
        /// </summary>
        private void mnuBeep_Click(object sender, EventArgs e)
        {
            try
            {
                using (PTDevice device = new PTDevice(AppOptions.CommPort, AppOptions.CommParams))
                {
                    if (!device.Open())
                    {
                        MessageBox.Show(ResourceString.OpenPortFailed);
                        return;
                    }

                    device.DoBeep(500, 3, 100, 100);
                }
            }
            catch (DeviceException ex)
            {
                // The message includes the full exception text, unlike the other device handlers,
                // which show only the error code.
                MessageBox.Show(ResourceString.Fail + " " + ResourceString.CheckOption +"\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Builds the key that flushRecords splits on the last ",DEVICE="; task 12 and device A7
        /// give "TASK=12,DEVICE=A7".
        /// </summary>
        private string toTaskKey(string taskId, string deviceId)
        {
            return "TASK=" + taskId + ",DEVICE=" + deviceId;
        }
        public void saveLog(string strLog)
        {
            // The file is named after today's date plus .log in the current working directory, so
            // all reads on one day append to the same file; FileMode.Append creates it when
            // missing.
            string logFilePath = string.Format("{0:yyyy-MM-dd}", DateTime.Today) + ".log";

            FileStream fs = File.Open(logFilePath, FileMode.Append);
            StreamWriter sw = new StreamWriter(fs);
            sw.WriteLine(strLog);
            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// Reads every record from the device, groups the records into _lstTask, logs each one, and
        /// may clear the device afterwards. The progress dialog is closed in the finally block,
        /// including after the early returns for a failed port or an empty device.
        /// </summary>
        private void mnuReadRecords_Click(object sender, EventArgs e)
        {
            FormProcess formProcess = FormProcess.CreateDialog(0, 100, 0, ResourceString.Connecting, true);

            formProcess.Show();
            // DoEvents lets the progress dialog paint before the blocking port calls run on the UI
            // thread.
            Application.DoEvents();
            
            try
            {
                toolStripStatusCount.Text = ResourceString.Count + ":0";
                using (PTDevice device = new PTDevice(AppOptions.CommPort, AppOptions.CommParams))
                {

                    if (!device.Open())
                    {
                        MessageBox.Show(ResourceString.OpenPortFailed);
                        return;
                    }

                    string deviceNo = device.GetDeviceNo();
                    int count = device.GetRecordCount();
                    // A zero or negative count ends the read without logging anything or touching
                    // the lists.
                    if (count <= 0)
                    {
                        MessageBox.Show(ResourceString.NoRecords);
                        return;
                    }
                    string taskId = device.GetTaskId();

                    // Header line for this read; the blank line written after the loop closes the
                    // block.
                    saveLog("DEVICE=" + deviceNo + ",COUNT=" + count.ToString() + ",LOGTIME=" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now) + ",LOG-V3");
                    formProcess.Maximum = count;
                    formProcess.TipInfo = ResourceString.ReadingRecords;
                    List<PTDevice.Record> lstRecord = new List<PTDevice.Record>();

                    // Runs count + 1 times: indexes 0 to count-1 read device records, and the
                    // extra pass at nIndex == count builds a task record from the device's current
                    // task id. With count 3, records 0, 1 and 2 are read and pass 3 adds the task
                    // record, so records after the last stored task record still get a group.
                    for (int nIndex = 0; nIndex < count +1; nIndex++)
                    {
                        formProcess.Step();
                        // Cancelling stops the loop; records already collected but not yet closed
                        // by a task record are dropped when lstRecord is reset after the loop.
                        if (formProcess.IsCancel)
                        {
                            break;
                        }

                        PTDevice.Record record;

                        if (nIndex < count)
                        {
                            record = device.GetRecord(nIndex);
                        }
                        else
                        {
                                record = PTDevice.TaskRecord.BuildRecord(taskId);
                        }
                        saveLog("TYPE=" + record.RecordType + ",RAWDATA=" + DeviceSDK.Miscellaneous.Assistant.ToHexString(record.RawData, 0, record.RawData.Length) + String.Format(",TIME={0:yyyy-MM-dd HH:mm:ss}", record.RecordTime) + String.Format(",ID={0}",record.GetId()));
                        // A task record closes the pending batch: every record collected since the
                        // previous task record is filed under this task's id and the device number
                        // read at the start.
                        if (record is PTDevice.TaskRecord)
                        {
                            string szTaskId = record.GetId();

                            string taskKey = toTaskKey(szTaskId, deviceNo);
                            Dictionary<string, PTDevice.Record> tasks;
                            if(_lstTask.ContainsKey(taskKey))
                            {
                                tasks = _lstTask[taskKey];
                            }
                            else
                            {
                                tasks = new Dictionary<string, PTDevice.Record>();
                                _lstTask.Add(taskKey, tasks);
                            }

                            foreach (PTDevice.Record r in lstRecord)
                            {
                                // Records are keyed by ToString(), so a duplicate already in the
                                // group is left alone and the first copy is kept.
                                if (tasks.ContainsKey(r.ToString()) == false)
                                {
                                    tasks[r.ToString()] = r;
                                }
                            }

                            // Start a fresh batch for the records that belong to the next task
                            // record.
                            lstRecord = new List<PTDevice.Record>();
                        }
                        else
                        {
                            // Non-task records wait in lstRecord until the next task record, or
                            // the final built one, names their group.
                            lstRecord.Add(record);
                        }

                    }

                    lstRecord = new List<PTDevice.Record>();
                    saveLog("");
                    
                    // Rebuilds both lists from all of _lstTask, so groups from earlier reads or
                    // imports stay visible next to the new ones.
                    flushRecords();

                    // Device records are cleared only when the read ran to the end and the option
                    // allows it; a cancelled read leaves the device as it was.
                    if (!formProcess.IsCancel && AppOptions.EnableClear)
                    {
                        device.ClearRecords(0x0fffffff);
                    }
                }
            }
            catch (DeviceException ex)
            {
                // Shows the error code as four hex digits after the cast to ushort; code 0x1A
                // shows as 001A.
                MessageBox.Show(string.Format("{1}: {0:X4}", (ushort)ex.ErrorCode, ResourceString.Error));
            }
            finally
            {
                if (formProcess != null)
                {
                    formProcess.Close();
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Fills the status bar with the port settings and today's date, then sizes the tab control
        /// to the content panel; the SizeChanged handler repeats the sizing on every resize.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            toolStripStatusPort.Text = string.Format("{0},{1}", AppOptions.CommPort, AppOptions.CommParams);
            toolStripStatusDate.Text = string.Format("{0:yyyy-MM-dd}", DateTime.Today);

            tabRecords.Left = tabRecords.Top = 0;
            tabRecords.Width = toolStripContainer.ContentPanel.ClientSize.Width;
            tabRecords.Height = toolStripContainer.ContentPanel.ClientSize.Height;
        }

        private void optionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormOption formOption = new FormOption())
            {
                // Only on OK: redraw the lists and refresh the port label and the tasks menu,
                // which here is also re-enabled when the type is 7 again.
                if (formOption.ShowDialog() == DialogResult.OK)
                {
                    flushRecords();
                    toolStripStatusPort.Text = string.Format("{0},{1}", AppOptions.CommPort, AppOptions.CommParams);
                    if (AppOptions.DeviceType != 7)
                    {
                        mnuTasks.Enabled = false;
                    }
                    else
                    {
                        mnuTasks.Enabled = true;
                    }
                }
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Export needs at least one row in the records list; the summary list is not checked.
            if (this.m_lstRecords.Items.Count == 0)
            {
                MessageBox.Show(ResourceString.NoRecords);
                return;
            }
            using (SaveFileDialog fileDialog = new SaveFileDialog())
            {
                fileDialog.FileName = "Records";
                fileDialog.Filter = "Excel Files(*.xls)|*.xls";

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // CreateXLS writes both lists, so the file holds a records sheet and a summary
                    // sheet.
                    this.CreateXLS(fileDialog.FileName);
                    MessageBox.Show(fileDialog.FileName, "Excel");
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormAbout formAbout = new FormAbout())
            {
                formAbout.ShowDialog();
            }
        }

        private void toolStripContainer_ContentPanel_SizeChanged(object sender, EventArgs e)
        {
            tabRecords.Left = tabRecords.Top = 0;
            tabRecords.Width = toolStripContainer.ContentPanel.ClientSize.Width;
            tabRecords.Height = toolStripContainer.ContentPanel.ClientSize.Height;
        }

        private void mnuCommands_Click(object sender, EventArgs e)
        {
            try
            {
                using (PTDevice device = new PTDevice(AppOptions.CommPort, AppOptions.CommParams))
                {
                    if (!device.Open())
                    {
                        MessageBox.Show(ResourceString.OpenPortFailed);
                        return;
                    }

                    // DeviceType 7 gets the FormPT281 command dialog and every other type
                    // FormPT180; either works on the already opened device, which is closed when
                    // the dialog returns and the using block ends.
                    if (AppOptions.DeviceType == 7)
                    {
                        using (FormPT281 formCommand = new FormPT281(device))
                        {
                            formCommand.ShowDialog();
                        }
                    }
                    else
                    {
                        using (FormPT180 formCommand = new FormPT180(device))
                        {
                            formCommand.ShowDialog();
                        }
                    }
                }
            }
            catch (DeviceException ex)
            {
                MessageBox.Show(string.Format("{1}: {0:X4}", (ushort)ex.ErrorCode, ResourceString.Error));
            }
        }

        /// <summary>
        /// Display names for the PT180 record types; any other value falls back to its enum name.
        /// </summary>
        private string ToTypeName(PTDevice.RecordType recordType)
        {
            if (recordType == PTDevice.RecordType.RECORD_TYPE_PT180_FDXM)
            {
                return "FDX-M";
            }
            else if (recordType == PTDevice.RecordType.RECORD_TYPE_PT180_FDXB)
            {
                return "ISO11784 FDX-B";
            }
            else if (recordType == PTDevice.RecordType.RECORD_TYPE_PT180_HDX)
            {
                return "ISO11784 HDX";
            }
            else if (recordType == PTDevice.RecordType.RECORD_TYPE_PT180_BARCODE)
            {
                return "BARCODE";
            }
            else if (recordType == PTDevice.RecordType.RECORD_TYPE_PT180_ID64)
            {
                return "ID64";
            }
            else if (recordType == PTDevice.RecordType.RECORD_TYPE_PT180_HITAGS)
            {
                return "HITAGS";
            }
            return recordType.ToString();
        }

        /// <summary>
        /// Refills the records list and the summary from _lstTask: a records row per record and a
        /// summary row per task group, the task and device taken from the key of toTaskKey.
        /// </summary>
        private void flushRecords()
        {
            m_lstRecords.Items.Clear();
            lstSummary.Items.Clear();
            foreach (KeyValuePair<string, Dictionary<string, PTDevice.Record>> task in _lstTask)
            {
                // Split on the last ",DEVICE="; for "TASK=12,DEVICE=A7" n is 7, the task id is the
                // 2 characters from index 5 ("12") and the device id starts at index 15 ("A7").
                int n = task.Key.LastIndexOf(",DEVICE=");
                string taskId = task.Key.Substring("TASK=".Length, n - "TASK=".Length);
                string deviceId = task.Key.Substring(n + ",DEVICE=".Length);
                foreach (PTDevice.Record record in task.Value.Values)
                {
                    // Row numbers come from the list's running count, so they continue across
                    // groups; the values follow the designer's column order, with the raw data in
                    // hex in the last column, colUID.
                    m_lstRecords.Items.Add(new ListViewItem(new string[] {
                        (m_lstRecords.Items.Count + 1).ToString(),
                        taskId,
                        deviceId,
                        string.Format("{0:yyyy-MM-dd HH:mm:ss}", record.RecordTime),
                        ToTypeName(record.RecordType),
                        record.GetId(),
                        DeviceSDK.Miscellaneous.Assistant.ToHexString(record.RawData, 0, record.RawData.Length) }));
                }
                // One summary row per group, its count being the number of distinct records in
                // that group.
                lstSummary.Items.Add(new ListViewItem(new string[] {
                    (lstSummary.Items.Count + 1).ToString(), taskId, deviceId, task.Value.Count.ToString() }));
            }
            toolStripStatusCount.Text = ResourceString.Count + ":" + m_lstRecords.Items.Count;
        }

        /// <summary>
        /// Writes an .xls with a sheet for each list, named by its tab: the column headers, then
        /// a row for each list row.
        /// </summary>
        private void CreateXLS(string fileName)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            foreach (ListView list in new ListView[] { m_lstRecords, lstSummary })
            {
                // The sheet name comes from the tab page that holds the list, so renaming a tab
                // renames its sheet.
                ISheet sheet = workbook.CreateSheet(list.Parent.Text);
                IRow header = sheet.CreateRow(0);
                for (int c = 0; c < list.Columns.Count; c++)
                {
                    header.CreateCell(c).SetCellValue(list.Columns[c].Text);
                }
                // Data rows start at row 1 under the header; every cell is written as a string, so
                // numbers and times stay text in the sheet.
                for (int r = 0; r < list.Items.Count; r++)
                {
                    IRow row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < list.Items[r].SubItems.Count; c++)
                    {
                        row.CreateCell(c).SetCellValue(list.Items[r].SubItems[c].Text);
                    }
                }
            }
            // FileMode.Create overwrites an existing file of the same name.
            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                workbook.Write(fs);
            }
        }

        private void inportLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Filter = "Log File|*.log|All Files|*.*";

            openFileDialog.RestoreDirectory = true;

            openFileDialog.FilterIndex = 1;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Cursor = Cursors.AppStarting;
                    // LogData starts from the current groups; after parsing, its TaskList replaces
                    // _lstTask.
                    LogData logData = new LogData(_lstTask);

                    toolStripStatusCount.Text = string.Format("{0}:{1}", ResourceString.Count, 0);
                    using (StreamReader sr = new StreamReader(openFileDialog.FileName))
                    {
                        while (true)
                        {
                            string line = sr.ReadLine();
                            if (line == null)
                            {
                                break;
                            }
                            // Blank lines, such as the one written after each device read, are
                            // skipped.
                            if (line.Trim() == "")
                            {
                                continue;
                            }
                            // A line that throws while parsing is skipped and reading goes on with
                            // the next line.
                            try
                            {
                                logData.ParseLine(line);
                            }
                            catch (Exception)
                            {
                               
                            }
                        }
                    }

                    _lstTask = logData.TaskList;
                    this.flushRecords();
                }
                finally
                {
                    // The cursor is reset even when opening or reading the file throws.
                    Cursor = Cursors.Default;
                }
            }
        }

        private void toolStripButtonTaskSet_Click(object sender, EventArgs e)
        {
            using (FormTaskSet formTaskSet = new FormTaskSet())
            {
                formTaskSet.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the task settings dialog; it is reachable only while mnuTasks is enabled, that is
        /// for DeviceType 7.
        /// </summary>
        private void taskSetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormTaskSet formTaskSet = new FormTaskSet())
            {
                formTaskSet.ShowDialog();
            }
        }

        private void toolStripContainer_TopToolStripPanel_Click(object sender, EventArgs e)
        {

        }

        private void mnuFormat_Click(object sender, EventArgs e)
        {
            // Formatting runs only on Yes; any other answer leaves the device alone.
            if (DialogResult.Yes == MessageBox.Show(ResourceString.AllDataLose + "!" + ResourceString.Sure + "?", "", MessageBoxButtons.YesNo))
            {
                try
                {
                    using (PTDevice device = new PTDevice(AppOptions.CommPort, AppOptions.CommParams))
                    {
                        if (!device.Open())
                        {
                            MessageBox.Show(ResourceString.OpenPortFailed);
                            return;
                        }

                        device.Format();
                    }
                }
                catch (DeviceException ex)
                {
                    MessageBox.Show(string.Format("{1}: {0:X4}", (ushort)ex.ErrorCode, ResourceString.Error));
                }
            }
            
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears only the in-memory groups and the lists; records stored on the device stay as
            // they are.
            _lstTask.Clear();
            this.flushRecords();
        }
    }
}
