// Stand-in for the mCore SMS library (a licensed GSM-modem library that no registry serves).
// Only the members ConnectionTypeSMS calls. Its licence always refuses: Connect and
// SendSMSToQueue throw GeneralException, so no text is ever sent.
using System;

namespace mCore
{
    public enum BaudRate { BR110, BR300, BR1200, BR2400, BR4800, BR9600, BR14400, BR19200, BR38400, BR57600, BR115200, BR230400, BR460800, BR921600 }
    public enum DataBits { DB8 }
    public enum Parity { None }
    public enum StopBits { SB1 }
    public enum FlowControl { FlNone }
    public enum Encoding { Def7Bits }
    public enum LongMessage { LongSMSCombine }
    public enum QueuePriority { High }

    public class GeneralException : Exception
    {
        public GeneralException(string message) : base(message) { }
    }

    public class SMSSendException : Exception
    {
        public SMSSendException(string message) : base(message) { }
    }

    public class License
    {
        public string Company;
        public string LicenseType;
        public string Key;
    }

    public class Queue
    {
        public bool Enabled;
    }

    public class QueueSMSSentEventArgs : EventArgs
    {
        public int ErrorCode;
        public string DestinationNumber;
    }

    public class NewDeliveryReportEventArgs : EventArgs
    {
        public bool Status;
        public string Phone;
        public DateTime SentTimeStamp;
        public DateTime DeliveryTimeStamp;
    }

    public class SMS
    {
        public delegate void QueueSMSSentEventHandler(object sender, QueueSMSSentEventArgs e);
        public delegate void NewDeliveryReportEventHandler(object sender, NewDeliveryReportEventArgs e);

        public event QueueSMSSentEventHandler QueueSMSSent;
        public event NewDeliveryReportEventHandler NewDeliveryReport;

        private readonly License _license = new License();
        private readonly Queue _queue = new Queue();

        public string Port;
        public BaudRate BaudRate;
        public DataBits DataBits;
        public Parity Parity;
        public StopBits StopBits;
        public FlowControl FlowControl;
        public int Timeout;
        public Encoding Encoding;
        public LongMessage LongMessage;
        public int SendDelay;
        public int SendRetry;
        public bool NewMessageIndication;
        public bool NewMessageConcatenate;
        public bool DeliveryReport;
        public string Validity;

        public bool IsConnected { get; private set; }

        public License License() { return _license; }

        public Queue Queue() { return _queue; }

        public bool Connect()
        {
            throw new GeneralException("mCore licence refused for " + _license.Company);
        }

        public void Disconnect()
        {
            IsConnected = false;
        }

        public void SendSMSToQueue(string phone, string text, QueuePriority priority)
        {
            throw new GeneralException("Not connected");
        }
    }
}
