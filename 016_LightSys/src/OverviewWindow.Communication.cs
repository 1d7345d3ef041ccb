using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;

namespace LightSys
{
    public partial class OverviewWindow
    {
        /// <summary>
        /// Shows the IP, PSTN and GSM icons of the "Communication" tab as the device configuration
        /// item reports those links, and tags them so a double click opens their screens.
        /// </summary>
        private void PopulateCommunication(BankStorage Bank)
        {
            SerializeTypeConvert serialize = new SerializeTypeConvert();
            bool indicatorIP = false;
            bool indicatorModem = false;
            bool indicatorGSM = false;

            VariantItem configuration = Bank.GetItem(CommandsText.CommandDeviceConfiguration);
            _assistant.Bank.Add(configuration);
            if (configuration != null)
            {
                TeldaNix.Configuration.Engine.StatusSystemConfigurationArgs args = new TeldaNix.Configuration.Engine.StatusSystemConfigurationArgs((string)configuration.Value);
                indicatorIP = args.IP;
                indicatorModem = args.Modem;
                indicatorGSM = args.GSM;
            }

            pictureIPIcon.Visible = indicatorIP;
            pictureIPIcon.Tag = serialize.ToString(tagAccessoryType.IP);
            pictureIPIcon.DoubleClick += OnCDIControlDoubleClick;

            picturePSTNIcon.Visible = indicatorModem;
            picturePSTNIcon.Tag = serialize.ToString(tagAccessoryType.Modem);
            picturePSTNIcon.DoubleClick += OnCDIControlDoubleClick;

            pictureGSMIcon.Visible = indicatorGSM;
            pictureGSMIcon.Tag = serialize.ToString(tagAccessoryType.GSM);
            pictureGSMIcon.DoubleClick += OnCDIControlDoubleClick;
        }
    }
}
