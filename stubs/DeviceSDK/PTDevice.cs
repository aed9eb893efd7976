// Stand-in for the reader's device library (DeviceSDK): the reader can't be had here, so the
// device is a text file whose path is the port name. The parameters string is kept, not used.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace DeviceSDK
{
    public class PTDevice : IDisposable
    {
        public enum RecordType
        {
            RECORD_TYPE_PT180_FDXM,
            RECORD_TYPE_PT180_FDXB,
            RECORD_TYPE_PT180_HDX,
            RECORD_TYPE_PT180_BARCODE,
            RECORD_TYPE_PT180_ID64,
            RECORD_TYPE_PT180_HITAGS,
            RECORD_TYPE_TASK
        }

        public class Record
        {
            public RecordType RecordType { get; private set; }
            public byte[] RawData { get; private set; }
            public DateTime RecordTime { get; private set; }

            public Record(RecordType recordType, byte[] rawData, DateTime recordTime)
            {
                RecordType = recordType;
                RawData = rawData;
                RecordTime = recordTime;
            }

            // The stand-in keeps the id's text as ASCII bytes in RawData.
            public string GetId()
            {
                return Encoding.ASCII.GetString(RawData);
            }

            public override string ToString()
            {
                return GetId();
            }
        }

        public class TaskRecord : Record
        {
            public TaskRecord(byte[] rawData, DateTime recordTime)
                : base(RecordType.RECORD_TYPE_TASK, rawData, recordTime)
            {
            }

            public static TaskRecord BuildRecord(string taskId)
            {
                return new TaskRecord(Encoding.ASCII.GetBytes(taskId ?? ""), DateTime.Now);
            }
        }

        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";
        private const int ErrorIndex = 0x0101;
        private const int ErrorBadLine = 0x0102;

        private readonly string commPort;
        private readonly string commParams;
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private readonly List<Record> records = new List<Record>();

        public PTDevice(string commPort, string commParams)
        {
            this.commPort = commPort;
            this.commParams = commParams;
        }

        public bool Open()
        {
            if (string.IsNullOrEmpty(commPort) || !File.Exists(commPort))
            {
                return false;
            }
            values.Clear();
            records.Clear();
            foreach (string line in File.ReadAllLines(commPort))
            {
                if (line.Trim() == "")
                {
                    continue;
                }
                int n = line.IndexOf('=');
                if (n < 0)
                {
                    throw new DeviceException(ErrorBadLine, "Bad device line: " + line);
                }
                string key = line.Substring(0, n);
                string value = line.Substring(n + 1);
                if (key == "RECORD")
                {
                    records.Add(ParseRecord(value));
                }
                else
                {
                    values[key] = value;
                }
            }
            return true;
        }

        private static Record ParseRecord(string value)
        {
            // <RecordType name>,<time>,<id>; the id is the rest of the line.
            string[] fields = value.Split(new char[] { ',' }, 3);
            RecordType type;
            DateTime time;
            if (fields.Length != 3 || !Enum.TryParse(fields[0], out type)
                || !DateTime.TryParseExact(fields[1], TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
            {
                throw new DeviceException(ErrorBadLine, "Bad record: " + value);
            }
            byte[] rawData = Encoding.ASCII.GetBytes(fields[2]);
            return type == RecordType.RECORD_TYPE_TASK ? new TaskRecord(rawData, time) : new Record(type, rawData, time);
        }

        private void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in values)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            foreach (Record record in records)
            {
                lines.Add("RECORD=" + record.RecordType + "," + record.RecordTime.ToString(TimeFormat, CultureInfo.InvariantCulture) + "," + record.GetId());
            }
            File.WriteAllLines(commPort, lines.ToArray());
        }

        private string Get(string key)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : "";
        }

        public string GetDeviceNo() { return Get("DEVICENO"); }

        public string GetDeviceType() { return Get("TYPE"); }

        public string GetDeviceVersion() { return Get("VERSION"); }

        public string GetTaskId() { return Get("TASK"); }

        public void SetTaskId(string taskId)
        {
            values["TASK"] = taskId ?? "";
            Save();
        }

        public DateTime GetTime()
        {
            DateTime time;
            DateTime.TryParseExact(Get("TIME"), TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out time);
            return time;
        }

        public void SetTime(DateTime time)
        {
            values["TIME"] = time.ToString(TimeFormat, CultureInfo.InvariantCulture);
            Save();
        }

        public int GetRecordCount()
        {
            return records.Count;
        }

        public Record GetRecord(int index)
        {
            if (index < 0 || index >= records.Count)
            {
                throw new DeviceException(ErrorIndex, "Record index out of range: " + index);
            }
            return records[index];
        }

        // Removes the count oldest records; 0x0fffffff removes all.
        public void ClearRecords(int count)
        {
            records.RemoveRange(0, Math.Min(Math.Max(count, 0), records.Count));
            Save();
        }

        public void Format()
        {
            records.Clear();
            values["TASK"] = "";
            Save();
        }

        // A real reader sounds; the stand-in prints one line.
        public void DoBeep(int frequency, int count, int onMs, int offMs)
        {
            Console.WriteLine("BEEP {0} {1} {2} {3}", frequency, count, onMs, offMs);
        }

        public void Dispose()
        {
        }
    }
}
