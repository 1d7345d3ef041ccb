using System;
using System.Collections.Generic;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;

namespace WiComm
{
    /// <summary>
    /// The IPopup members of the ReportCodesWindow, written as the other popup windows write them.
    /// The window holds no linked controls of its own, so its assistant finds no items in it.
    /// </summary>
    public partial class ReportCodesWindow
    {
        private readonly Assistant _assistant = new Assistant();
        private TeldaNix.Configuration.Data.Device.Device _device;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        private bool _editable = true;
        private bool Online;
        private decimal DeviceVer;

        public List<VariantItem> GetItems()
        {
            return _assistant.GetItems();
        }

        public bool Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;
                _assistant.LockControls(!_editable, new System.Windows.Forms.Control[] { this });
            }
        }

        public bool IsValidate()
        {
            return this.ValidateChildren();
        }

        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen AuthorizeScreen)
        {
            _authorize_screen = AuthorizeScreen;
        }

        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
        {
            _device = Device;
            _assistant.SetDevice(Device);
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        public void SetOnline(bool online)
        {
            Online = online;
        }

        public void Populate(BankStorage Bank)
        {
        }

        /// <summary>
        /// The window has no fields, so no group is added and StartGroupIndex is left as it is.
        /// </summary>
        public List<Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            return new List<Group>();
        }

        public List<Group> GetGroupsArticle()
        {
            int StartGroupIndex = 1;
            return GetGroupsArticle(ref StartGroupIndex);
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
        }
    }
}
