/*
 * User-facing message texts are grouped as constants so that every window shares one wording.
 * FormTaskSet pairs Error with a hex code and shows OpenPortFailed when the port won't open. Being
 * const, each value is copied into the calling code at compile time.
 */
namespace DataCollection
{
    // The texts that the windows show in their messages and status bar.
    static class ResourceString
    {
        public const string OpenPortFailed = "Open port failed";
        public const string Fail = "Failed.";
        public const string CheckOption = "Please check the options.";
        public const string Connecting = "Connecting...";
        public const string Count = "Count";
        public const string NoRecords = "No records";
        public const string ReadingRecords = "Reading records...";
        public const string Error = "Error";
        public const string AllDataLose = "All records on the device will be lost";
        public const string Sure = "Are you sure";
        public const string validnumber = "Please enter a valid number";
    }
}
