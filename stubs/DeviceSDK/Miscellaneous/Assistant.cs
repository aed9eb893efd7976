// Stand-in for the reader's device library (DeviceSDK): its helper for hex text.
using System.Text;

namespace DeviceSDK.Miscellaneous
{
    public static class Assistant
    {
        public static string ToHexString(byte[] data, int offset, int length)
        {
            StringBuilder text = new StringBuilder(length * 2);
            for (int i = offset; i < offset + length; i++)
            {
                text.Append(data[i].ToString("X2"));
            }
            return text.ToString();
        }
    }
}
