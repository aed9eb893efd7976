namespace DataCollection
{
    // Device dialog for PT281 (device type 7): the same commands as PT180
    public class FormPT281 : FormPT180
    {
        public FormPT281(DeviceSDK.PTDevice device)
            : base(device)
        {
        }
    }
}
