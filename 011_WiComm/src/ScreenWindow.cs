using System;
using System.Collections.Generic;
using System.Resources;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;

namespace WiComm
{
    /// <summary>
    /// The IScreen and IWindowIdentifier members that the Overview, Status and Diagnistics screens share,
    /// written as PSTNWindow writes them.
    /// The window holds no linked controls of its own, so its assistant finds no items in it.
    /// </summary>
    public class ScreenWindow : FormEx, IScreen, IWindowIdentifier
    {
        private readonly Guid _screen_id = Guid.NewGuid();
        private TeldaNix.Configuration.Data.Device.Device _device;
        private readonly Assistant _assistant = new Assistant();
        private bool Online;
        private bool _editable = true;
        private decimal DeviceVer;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        private ResourceManager _resource_provider;

        public Guid ScreenId
        {
            get { return _screen_id; }
        }

        public bool OnlineBinding
        {
            get { return false; }
        }

        public bool IsScreenInFocus { get; set; }

        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            tagOperationResult Result = tagOperationResult.Success;
            return GetItems(Direction, ref Result);
        }

        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            return _assistant.GetItems();
        }

        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        public Registration Populate(BankStorage Bank)
        {
            return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// need_save marks the screen unsaved before PopulateFinished is raised.
        /// </summary>
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            if (need_save)
            {
                _assistant.NeedSave();
            }
            if (PopulateFinished != null)
            {
                PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
            }
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }

        public void Populate(Bundle Bundle)
        {
        }

        /// <summary>
        /// No control of this screen shows an item, so only PostFinished is raised.
        /// </summary>
        public void Post(VariantItem Item)
        {
            if (PostFinished != null)
            {
                PostFinished(this, new ScreenPostFinishedArgs(Item));
            }
        }

        /// <summary>
        /// The screen's rights are looked up by this class's full type name, as Signature gives it.
        /// </summary>
        public void SetAutorization(AccessRights AccessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device device = AccessRights.GetDevice(_device.Signature);
            if (device != null)
            {
                _authorize_screen = device.GetScreen(Signature);
            }
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return _authorize_screen; }
        }

        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
        {
            _device = Device;
            _assistant.SetDevice(Device);
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        public bool IsValidate(bool ForceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool valid = this.ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return valid;
        }

        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        public void NeedSave()
        {
            _assistant.NeedSave();
        }

        public void ResetSave()
        {
            _assistant.ResetSave();
        }

        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational; }
        }

        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        public bool Hidden
        {
            get { return false; }
        }

        public bool Verified
        {
            get { return true; }
        }

        public bool Printable
        {
            get { return true; }
        }

        public bool CanCapture
        {
            get { return true; }
        }

        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
        {
        }

        public void SetOnline(bool online)
        {
            Online = online;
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

        public void SetAudio(List<Glossary> audio_glossaries)
        {
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
        }

        public void SetResourceProvider(ResourceManager resource_provider)
        {
            _resource_provider = resource_provider;
        }

        public string Signature
        {
            get { return this.GetType().FullName; }
        }

        public void Popup(ScreenPopupParameters Parameters)
        {
        }

        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            return new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, new Assistant().TrimLabelText(this.Text));
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
        }

        public ScreenTraffic Traffic
        {
            get { return new ScreenTraffic(); }
        }

        public Specific Specific
        {
            get { return new Specific(); }
        }

        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }

        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
    }
}
