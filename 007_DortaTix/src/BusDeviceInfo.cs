/*
 * Holds one bus device's channel, label, status and type as display strings, with IsError marking
 * a fault. The constructor stores each argument unchanged.
 */
namespace DortaTix
{
    public class BusDeviceInfo
    {
        public string Channel { get; set; }
        public string Label { get; set; }
        public string Status { get; set; }
        public string Type { get; set; }
        public bool IsError { get; set; }

        public BusDeviceInfo(string channel, string label, string status, string type, bool isError)
        {
            Channel = channel;
            Label = label;
            Status = status;
            Type = type;
            IsError = isError;
        }
    }
}
