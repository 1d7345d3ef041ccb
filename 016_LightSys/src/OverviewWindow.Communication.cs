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
            ProsysPlus.OverviewWindow.PopulateCommunication(Bank, _assistant, pictureIPIcon, picturePSTNIcon, pictureGSMIcon, OnCDIControlDoubleClick);
        }
    }
}
