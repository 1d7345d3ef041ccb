/*
 * Declares the contract for configuration screens. A screen is filled from a BankStorage or a
 * received Bundle, and hands its values back as VariantItem lists for a given
 * tagOperationDirection. It reports whether its data is valid and saved. Device, device version,
 * online mode, authorization, audio, CDI, resource provider, connectivity and security override
 * are passed in through the Set methods. Requests for execution, bank save, transfer, popup, audit
 * and navigation change leave the screen as events. The PopulateFinished and PostFinished events
 * signal when a populate or a post has completed.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Article;

namespace TeldaNix.Configuration.Common
{
    public interface IScreen
    {
        Guid ScreenId { get; }

        string Text { get; set; }

        bool OnlineBinding { get; }

        //Bundle
        List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult result);

        /// <summary>
        /// This overload has no tagOperationResult parameter, so a caller using it cannot see a
        /// Cancel outcome.
        /// </summary>
        List<VariantItem> GetItems(tagOperationDirection Direction);

        VariantItem GetItemByControl(Object obj);


        //populate
        Registration Populate(BankStorage bank);

        /// <summary>
        /// This overload adds a need_save flag and a tagPopulationDispatch that names where the
        /// data came from: Load, Receive, Send, RestoreDefaults or Unknown.
        /// </summary>
        Registration Populate(BankStorage bank, bool need_save, tagPopulationDispatch dispatcher);

        // BUNDLE
        void Populate(Bundle bundle);

        void Populate(Bundle bundle, bool needSave);
        // \BUNDLE

        void Post(VariantItem item);

        // authorization
        void SetAutorization(AccessRights accessRights);

        Data.Authorization.Screen ScreenAutorization { get; }
        //\authorization

        // Device data
        void SetDevice(Data.Device.Device Device);

        bool IsValidate();

        bool IsValidate(bool forceIgnoreSave);

        bool IsSaved();

        void ResetSave();

        void NeedSave();

        //window
        tagWindowStatus Status { get; }

        /// <summary>
        /// Uses tagAutoReceive to say when data is received on populate: never, once, on every
        /// populate, or one of the progress-bar variants.
        /// </summary>
        tagAutoReceive AutoReceive { get; }

        bool Hidden { get; }

        bool Verified { get; }

        bool Printable { get; }

        //core operation
        void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<Object> arguments);

        /// <summary>
        /// This member is to be set before Populate() call
        /// If disconnected (not in use by Technician) or connected throuh simulation mode
        /// </summary>
        void SetOnline(bool online);

        bool Editable { get; set; }

        bool CanCapture { get; }

        void SetAudio(List<Glossary> audioGlossaries);

        void SetCdi(Data.CDI.Manager cdiManager);

        void SetResourceProvider(ResourceManager resourceProvider);

        string Signature { get; }

        void Popup(ScreenPopupParameters parameters);

        Forms.Article.Screen GetScreenArticle();

        /// <summary>
        /// This member is to be set before Populate() call
        /// If disconnected (not in use by Technician) or connected throuh simulation mode
        /// </summary>
        /// <param name="communicationManager"></param>
        void SetConnectivity(Data.Connectivity.Manager communicationManager, ClientItem clientItem);

        ScreenTraffic Traffic { get; }

        Specific Specific { get; }

        bool IsScreenInFocus { get; set; }

        void SetSecurityOverride(tagSecurityOverride securityMode);

        bool NeedReceive(BankStorage bank, bool online);

        void SetDeviceVersion(Decimal deviceVersion);

        bool ExitProgrammingFlag { get; set; }

        //events
        event RequestExecuteEventHandler RequestExecute;

        event RequestBankSaveEventHandler RequestBankSave;

        event RequestTransferEventHandler RequestTransfer;

        event ScreenPopulateFinishedEventHandler PopulateFinished;

        event ScreenPostFinishedEventHandler PostFinished;

        event RequestScreenPopupEventHandler RequestScreenPopup;

        event RequestAuditEventHandler RequestAudit;

        event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

    }
}
