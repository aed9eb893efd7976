// Stand-in for the reader's device library (DeviceSDK): the error it throws.
using System;

namespace DeviceSDK
{
    public class DeviceException : Exception
    {
        public int ErrorCode { get; private set; }

        public DeviceException(int errorCode, string message)
            : base(message)
        {
            ErrorCode = errorCode;
        }
    }
}
