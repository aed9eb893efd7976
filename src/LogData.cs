using System;
using System.Collections.Generic;
using System.Globalization;

using DeviceSDK;

namespace DataCollection
{
    /// <summary>
    /// Reads the lines of a .log written by a read back into task groups: a header line sets the
    /// device, record lines build up until a task record's line files them under
    /// "TASK=&lt;id&gt;,DEVICE=&lt;device&gt;", first-seen by ToString wins. Any other line throws.
    /// </summary>
    class LogData
    {
        private Dictionary<string, Dictionary<string, PTDevice.Record>> _lstTask;
        private List<PTDevice.Record> _lstRecord = new List<PTDevice.Record>();
        private string _deviceNo = "";

        public LogData(Dictionary<string, Dictionary<string, PTDevice.Record>> lstTask)
        {
            _lstTask = lstTask;
        }

        public Dictionary<string, Dictionary<string, PTDevice.Record>> TaskList
        {
            get { return _lstTask; }
        }

        public void ParseLine(string line)
        {
            if (line.StartsWith("DEVICE=") && line.EndsWith(",LOG-V3"))
            {
                // DEVICE=...,COUNT=...,LOGTIME=...,LOG-V3; records left from a cancelled read
                // stay ungrouped, as in the read.
                _deviceNo = line.Substring("DEVICE=".Length, line.IndexOf(",COUNT=") - "DEVICE=".Length);
                _lstRecord = new List<PTDevice.Record>();
                return;
            }

            // TYPE=...,RAWDATA=...,TIME=...,ID=...; the id is the rest of the line.
            string[] fields = line.Split(new char[] { ',' }, 4);
            if (fields.Length != 4 || !fields[0].StartsWith("TYPE=") || !fields[1].StartsWith("RAWDATA=")
                || !fields[2].StartsWith("TIME=") || !fields[3].StartsWith("ID="))
            {
                throw new FormatException("Not a log line: " + line);
            }
            PTDevice.RecordType recordType = (PTDevice.RecordType)Enum.Parse(typeof(PTDevice.RecordType), fields[0].Substring(5));
            string hex = fields[1].Substring(8);
            byte[] rawData = new byte[hex.Length / 2];
            for (int i = 0; i < rawData.Length; i++)
            {
                rawData[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            DateTime time = DateTime.ParseExact(fields[2].Substring(5), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

            if (recordType != PTDevice.RecordType.RECORD_TYPE_TASK)
            {
                _lstRecord.Add(new PTDevice.Record(recordType, rawData, time));
                return;
            }

            PTDevice.TaskRecord taskRecord = PTDevice.TaskRecord.BuildRecord(fields[3].Substring(3));
            string taskKey = "TASK=" + taskRecord.GetId() + ",DEVICE=" + _deviceNo;
            Dictionary<string, PTDevice.Record> tasks;
            if (!_lstTask.TryGetValue(taskKey, out tasks))
            {
                tasks = new Dictionary<string, PTDevice.Record>();
                _lstTask.Add(taskKey, tasks);
            }
            foreach (PTDevice.Record r in _lstRecord)
            {
                if (!tasks.ContainsKey(r.ToString()))
                {
                    tasks[r.ToString()] = r;
                }
            }
            _lstRecord = new List<PTDevice.Record>();
        }
    }
}
