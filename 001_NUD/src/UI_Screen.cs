/*
 * Saves and transfers screen data for the main form. Screens copy their edited values into a
 * shared variant bank, and the bank is then written for the current client. Most accesses to the
 * bank and to the two verification banks hold a monitor lock on that bank object, so the add,
 * look-up and save helpers serialize with each other. The save entry points chain down to one
 * worker. It asks the user to confirm pending screens in a validation dialog, copies their items
 * into the bank and saves the client. It then records audit entries and resets each screen's save
 * state. A separate path sends screens to, or receives them from, the connected device through a
 * transfer engine and dialog, and turns screen security overrides on and off around it.
 */
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Audit.Additional;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Error;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Screen = TeldaNix.Configuration.Data.Audit.Additional.Screen;

namespace NUD
{
    /// <summary>
    /// This class inherit from TeldaNix.Configuration.Forms.Controls.FormEx
    /// </summary>
    public partial class UI : FormEx
    {
        /// <summary>
        /// Menu handler that saves only a device data window; any other window identifier, or no
        /// displayed window, does nothing. The window is cast to IScreen, so a device data window
        /// must implement that interface. SaveScreen's result is ignored because it already tells
        /// the user about invalid data or a failed save.
        /// </summary>
        private void saveCurrentScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IWindowIdentifier window = this.GetDisplayWindow();

            if (window != null)
            {
                ClientItem client_item = this.GetClientCopy();

                switch (window.Identifier)
                {
                    case tagWindowIdentifier.DeviceDataWindow:
                        this.SaveScreen(client_item, (IScreen)window);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns whatever SetPreviousClientId last stored, or the settings default if nothing was
        /// ever stored.
        /// </summary>
        public int GetPreviousClientId()
        {
            return Properties.Settings.Default.PreviousClientId;
        }

        /// <summary>
        /// Settings are saved straight away, so GetPreviousClientId returns the new id in later
        /// sessions too, not only while the form is open.
        /// </summary>
        public void SetPreviousClientId(int client_id)
        {
            Properties.Settings.Default.PreviousClientId = client_id;
            Properties.Settings.Default.Save();
        }

        public void PopupScreen(IScreen screen, ScreenPopupParameters parameters)
        {
            screen.Popup(parameters);
        }

        /// <summary>
        /// Asks the given window to save itself and acts on the returned status. Failure and
        /// invalid data each show their own message, and success refreshes the navigation tree's
        /// device information. A null window, or any other status, changes nothing.
        /// </summary>
        private void RefreshFrameWindow(ISave save_base_win)
        {
            if (save_base_win != null)
            {
                tagSaveStatus save_status = save_base_win.Save();

                switch (save_status)
                {
                    case tagSaveStatus.Failed:
                        ExMessageBox.Show(Properties.Resources.SAVE_FAILED_TEXT, Properties.Resources.APP_TITLE);
                        break;
                    case tagSaveStatus.InvalidData:
                        ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                    case tagSaveStatus.success:
                        ClientItem client_item = this.GetClientCopy();
                        // The tree is refreshed only when a copy of the current client exists;
                        // with no client the successful save goes unreported.
                        if (client_item != null) { this._tree_nav.RefreshDeviceInformation(client_item); }
                        break;
                }
            }
        }

        /// <summary>
        /// Save all the screens that have marked as "save"
        /// by default we are saving also without any change in the screens.
        /// </summary>
        /// <returns>true if the save passed succesfully</returns>
        private bool SaveBank()
        {
            // Passing false means the user sees the no-change message when nothing needs saving.
            return this.SaveBank(false);
        }

        /// <summary>
        /// Save all the screens that have marked as "save"
        /// by default we are saving also without any change in the screens.
        /// </summary>
        /// <param name="IgnoreNoChangeMessage">Don't show no change found message.</param>
        /// <returns>true if the save passed succesfully</returns>
        private bool SaveBank(bool IgnoreNoChangeMessage)
        {
            // Works on a copy of the current client; a null copy makes the worker return false
            // without touching the bank. The last argument is false, so the bank is written only
            // when a screen was confirmed or the bank reports a change.
            ClientItem client_item = this.GetClientCopy();
            return this.SaveBank(client_item, IgnoreNoChangeMessage, false);
        }

        /// <summary>
        /// Locking the bank object itself serializes this add with every other helper here that
        /// locks the same object, including the save calls below.
        /// </summary>
        public void AddVariantItemToBank(VariantItem item)
        {
            try
            {
                System.Threading.Monitor.Enter(this._bank);
                this._bank.Add(item);
            }
            finally
            {
                System.Threading.Monitor.Exit(this._bank);
            }
        }

        /// <summary>
        /// The whole range is added under one lock, so another caller locking the bank cannot run
        /// between the individual additions.
        /// </summary>
        public void AddVariantItemsToBank(List<VariantItem> items)
        {
            try
            {
                System.Threading.Monitor.Enter(this._bank);
                this._bank.AddRange(items);
            }
            finally
            {
                System.Threading.Monitor.Exit(this._bank);
            }
        }

        /// <summary>
        /// The verification banks use their own locks, separate from the main bank, so filling them
        /// never waits on a save that holds the bank lock.
        /// </summary>
        private void AddVariantItemsToVerifyDeviceBank(List<VariantItem> items)
        {
            try
            {
                System.Threading.Monitor.Enter(this._verify_device_bank);
                this._verify_device_bank.AddRange(items);
            }
            finally
            {
                System.Threading.Monitor.Exit(this._verify_device_bank);
            }
        }

        /// <summary>
        /// The item is read under the lock and returned after release; whatever GetItem yields,
        /// including null, is passed straight back to the caller.
        /// </summary>
        private VariantItem GetVerifyDeviceItem(string variant_name)
        {
            VariantItem item = null;

            try
            {
                System.Threading.Monitor.Enter(this._verify_device_bank);
                item = this._verify_device_bank.GetItem(variant_name);
            }
            finally
            {
                System.Threading.Monitor.Exit(this._verify_device_bank);
            }

            return item;
        }

        private void AddVariantItemsToVerifyScreenBank(List<VariantItem> items)
        {
            try
            {
                System.Threading.Monitor.Enter(this._verify_screen_bank);
                this._verify_screen_bank.AddRange(items);
            }
            finally
            {
                System.Threading.Monitor.Exit(this._verify_screen_bank);
            }
        }

        /// <summary>
        /// Same pattern as the device look-up, but against the screen verification bank and its own
        /// lock.
        /// </summary>
        private VariantItem GetVerifyScreenItem(string variant_name)
        {
            VariantItem item = null;

            try
            {
                System.Threading.Monitor.Enter(this._verify_screen_bank);
                item = this._verify_screen_bank.GetItem(variant_name);
            }
            finally
            {
                System.Threading.Monitor.Exit(this._verify_screen_bank);
            }

            return item;
        }

        /// <summary>
        /// Builds the list of variant names on one screen whose value differs between the screen
        /// and device verification banks. Names come from the populate manager for the screen id.
        /// Each bank is locked on its own in turn, so the two look-ups for a name are not one
        /// atomic step.
        /// </summary>
        private List<string> GetDifferenceScreenVerification(Guid screen_id)
        {
            List<string> bad_screens_verification = new List<string>();

            List<String> variant_list = this._reg_populate_manager.GetVariantNamesByScreenId(screen_id);

            foreach (string variant_name in variant_list)
            {
                VariantItem verify_screen_item = null;
                VariantItem verify_device_item = null;
                try
                {
                    System.Threading.Monitor.Enter(this._verify_screen_bank);
                    verify_screen_item = this._verify_screen_bank.GetItem(variant_name, TagItemBehavior.Normal);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this._verify_screen_bank);
                }
                try
                {
                    System.Threading.Monitor.Enter(this._verify_device_bank);
                    verify_device_item = this._verify_device_bank.GetItem(variant_name, TagItemBehavior.Normal);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this._verify_device_bank);
                }

                // Both items must exist; for example, a name found only in the screen bank is
                // skipped and not treated as a difference.
                if ((verify_screen_item != null) && (verify_device_item != null))
                {
                    if (!verify_screen_item.Value.Equals(verify_device_item.Value))
                    {
                        // For this one variant name, a mismatch is ignored only when the screen
                        // value is empty and the device value is the fixed zero string. Example:
                        // screen "" against the zero string gives no entry, while screen ""
                        // against device "12" gives an entry.
                        if (variant_name.Equals("IOSN"))
                        {
                            if (!verify_screen_item.Value.Equals(String.Empty) || !verify_device_item.Value.Equals("00000000000"))
                            {
                                bad_screens_verification.Add(variant_name);
                            }
                        }
                        else
                        {
                            // The Contains check keeps repeats out of the result if the variant
                            // list names the same variant twice; the branch above adds without
                            // that check.
                            if (!bad_screens_verification.Contains(variant_name))
                            {
                                bad_screens_verification.Add(variant_name);
                            }
                        }
                    }
                }
            }

            return bad_screens_verification;
        }

        /// <summary>
        /// Saves one screen: validates it, copies its items into the bank and passes only those
        /// items to the bank's Save for the client. Returns false for a null client or screen, for
        /// a screen that fails validation, and for a failed bank save. The last two show a message
        /// first.
        /// </summary>
        private bool SaveScreen(ClientItem client_item, IScreen screen)
        {
            if ((client_item == null) || (screen == null)) { return false; }

            bool save_operational_flag = true;

            if (screen.IsValidate())
            {
                List<VariantItem> screen_items = null;

                // Only Operational, NoDescent and NotReady screens contribute items; for any other
                // status screen_items stays null, and the bank Save is still called with null.
                switch (screen.Status)
                {
                    case tagWindowStatus.Operational:
                    case tagWindowStatus.NoDescent:
                    case tagWindowStatus.NotReady:
                        screen_items = screen.GetItems(tagOperationDirection.Bank);
                        this.AddVariantItemsToBank(screen_items);
                        break;
                }

                try
                {
                    System.Threading.Monitor.Enter(this._bank);
                    save_operational_flag = this._bank.Save(client_item.Id, screen_items, null);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this._bank);
                }

                // On success an audit entry is joined, the screen's save state is reset, its
                // origin bank is repopulated from the screen, and the verify navigation follows
                // the screen's Verified value.
                if (save_operational_flag)
                {
                    this.JoinAudit(TagAuditAction.SaveScreen, new Screen(screen));
                    screen.ResetSave();
                    this.PopulateScreenOriginBank(screen);
                    this.ChangeVerifyNavigation(screen.Verified);
                    GUI.WaitProcess();
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.SAVE_FAILED_TEXT, Properties.Resources.APP_TITLE);
                    GUI.WaitProcess();
                }
            }
            else
            {
                save_operational_flag = false;
                ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE);
                GUI.WaitProcess();
            }
            return save_operational_flag;
        }

        private bool SaveBank(ClientItem client_item)
        {
            return this.SaveBank(client_item, false, false);
        }

        /// <summary>
        /// Main save worker. IgnoreNoChangeFoundMessage only hides the no-change message.
        /// IgnoreNoDataChange forces the client save even when no screen was confirmed and the bank
        /// reports no change. Exceptions are logged and not rethrown, so the caller gets
        /// return_flag as it stood when the exception was raised. The progress box is disposed in
        /// every case.
        /// </summary>
        private bool SaveBank(ClientItem client_item, bool IgnoreNoChangeFoundMessage, bool IgnoreNoDataChange)
        {
            bool return_flag = false;

            if (client_item == null) { return return_flag; }

            ExProgressBox progress_box = null;

            try
            {
                // Pending screens go to the validation dialog. OK confirms its validated screens.
                // Any other result asks a Yes/No question, and a Yes still takes the dialog's
                // validated screens.
                List<IScreen> single_save_screens = this.GetNeedSaveScreens();
                bool is_save_required = false;
                List<IScreen> save_screens = new List<IScreen>();

                if (single_save_screens.Count > 0)
                {
                    bool is_change_confirmed = false;

                    //popup window.
                    ScreensValidationWindow window = new ScreensValidationWindow(single_save_screens);
                    if (window.ShowDialog() == DialogResult.OK)
                    {
                        is_change_confirmed = true;
                    }
                    else
                    {
                        is_change_confirmed = (ExMessageBox.Show(Properties.Resources.SCREEN_INVALID_DATA_FOUND_QUESTION_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
                    }

                    if (is_change_confirmed)
                    {
                        GUI.WaitProcess();
                        save_screens.AddRange(window.ValidatedScreens);
                        is_save_required = true;

                        //progress bar
                        int minimum_value = 0;
                        // The range is the screen count plus ten, leaving room for the save steps
                        // after the loop. Example: 3 screens give 0 to 13. The loop adds 3, and
                        // the save phase adds up to 3 more (before saving, after saving, after
                        // success), reaching 6.
                        int maximum_value = save_screens.Count + 10;
                        progress_box = new ExProgressBox(Properties.Resources.APP_TITLE, Properties.Resources.SAVE_IN_PROGRESS_TEXT, minimum_value, maximum_value);
                        progress_box.ShowInTaskbar = true;
                        progress_box.TopMost = true;
                        progress_box.Show();
                        GUI.WaitProcess();

                        foreach (IScreen window_item in save_screens)
                        {
                            // Screens already marked saved contribute no items but still advance
                            // the bar, so the loop always moves it one step per screen.
                            if (!window_item.IsSaved())
                            {
                                List<VariantItem> screen_items = null;

                                switch (window_item.Status)
                                {
                                    case tagWindowStatus.Operational:
                                    case tagWindowStatus.NoDescent:
                                    case tagWindowStatus.NotReady:
                                        screen_items = window_item.GetItems(tagOperationDirection.Bank);
                                        this.AddVariantItemsToBank(screen_items);
                                        break;
                                }
                            }

                            progress_box.IncrementProgres();
                            GUI.WaitProcess();
                        }
                    }
                    window.Dispose();
                }

                // If no screen was confirmed, the bank's own changed flag decides whether a save
                // is needed; this read is not done under the bank lock.
                if (!is_save_required)
                {
                    is_save_required = this._bank.DataChanged;
                }

                GUI.WaitProcess();

                if (is_save_required || IgnoreNoDataChange)
                {
                    // If no screen was confirmed, no progress box exists yet, so a small one
                    // ranging from 0 to 3 is created for the client save. Otherwise the existing
                    // box is advanced one step.
                    if (progress_box == null)
                    {
                        int minimum_value = 0;
                        int maximum_value = 3;
                        progress_box = new ExProgressBox(Properties.Resources.APP_TITLE, Properties.Resources.SAVE_IN_PROGRESS_TEXT, minimum_value, maximum_value);
                        progress_box.ShowInTaskbar = true;
                        progress_box.TopMost = true;
                    }
                    else
                    {
                        progress_box.IncrementProgres();
                    }

                    bool save_operational_flag = true;

                    bool locked = false;

                    try
                    {
                        // A timeout of -1 makes TryEnter wait without limit, so locked is normally
                        // true; the flag only guards the Exit in case entering throws.
                        locked = System.Threading.Monitor.TryEnter(this._bank, -1);
                        save_operational_flag = this._bank.SaveClient(client_item.Id, progress_box);
                    }
                    finally
                    {
                        if (locked)
                        {
                            System.Threading.Monitor.Exit(this._bank);
                        }
                    }

                    // When the bar's maximum is 100, IncrementProgres is called with 60 here and
                    // with 90 after the audit step; any other maximum advances one step each time.
                    if (progress_box.GetMaxBarPosition() == 100)
                    {
                        progress_box.IncrementProgres(60);
                    }
                    else
                    {
                        progress_box.IncrementProgres();
                    }

                    GUI.WaitProcess();

                    if (save_operational_flag)
                    {
                        return_flag = true;

                        // Only the screens confirmed in the dialog are audited, have their origin
                        // bank repopulated and their save state reset. A save forced by the flags
                        // or by the bank's changed flag touches no screen.
                        foreach (IScreen window_item in save_screens)
                        {
                            this.JoinAudit(TagAuditAction.SaveScreen, new Screen(window_item));
                            this.PopulateScreenOriginBank(window_item);
                            window_item.ResetSave();
                        }

                        if (progress_box.GetMaxBarPosition() == 100)
                        {
                            progress_box.IncrementProgres(90);
                        }
                        else
                        {
                            progress_box.IncrementProgres();
                        }

                        GUI.WaitProcess();
                    }
                    else
                    {
                        ExMessageBox.Show(Properties.Resources.SAVE_FAILED_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        GUI.WaitProcess();
                    }
                }
                else if (!IgnoreNoChangeFoundMessage)
                {
                    // Reached only when nothing needed saving and no save was forced by
                    // IgnoreNoDataChange.
                    ExMessageBox.Show(Properties.Resources.SAVE_NO_CHANGE_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    GUI.WaitProcess();
                }
            }
            catch (Exception ex)
            {
                // The error is logged under this method's name; the finally block below still
                // disposes the progress box.
                _ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            finally
            {
                if ((progress_box != null) && (!progress_box.IsDisposed)) { progress_box.Dispose(); }
            }

            return return_flag;
        }

        /// <summary>
        /// Saves the whole bank for the client after offering the tree's save-as screen list for
        /// validation. SaveClient runs whatever the user answered and whether or not anything
        /// changed; the answer only decides which screens are copied in, audited and reset. The
        /// progress box covers only the copy loop and is closed before the client save starts.
        /// </summary>
        private bool SaveAllBank(ClientItem client_item)
        {
            if (client_item == null) { return false; }

            bool return_flag = false;

            List<IScreen> single_save_screens = this._tree_nav.GetScreens(tagScreenTraffic.SaveAsScreenList);

            List<IScreen> save_screens = new List<IScreen>();

            if (single_save_screens.Count > 0)
            {
                bool is_change_confirmed = false;

                //popup window.
                ScreensValidationWindow window = new ScreensValidationWindow(single_save_screens);
                if (window.ShowDialog() == DialogResult.OK)
                {
                    is_change_confirmed = true;
                }
                else
                {
                    is_change_confirmed = (ExMessageBox.Show(Properties.Resources.SCREEN_INVALID_DATA_FOUND_QUESTION_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
                }

                if (is_change_confirmed)
                {
                    GUI.WaitProcess();

                    save_screens.AddRange(window.ValidatedScreens);

                    int minimum_value = 0;
                    int maximum_value = save_screens.Count;
                    ExProgressBox progress_box = new ExProgressBox(Properties.Resources.APP_TITLE, Properties.Resources.SAVE_IN_PROGRESS_TEXT, minimum_value, maximum_value);
                    progress_box.Show();
                    GUI.WaitProcess();

                    foreach (IScreen window_item in save_screens)
                    {
                        // As in the worker above, saved screens add nothing but still advance the
                        // bar.
                        if (!window_item.IsSaved())
                        {
                            List<VariantItem> screen_items = null;

                            switch (window_item.Status)
                            {
                                case tagWindowStatus.Operational:
                                case tagWindowStatus.NoDescent:
                                case tagWindowStatus.NotReady:
                                    screen_items = window_item.GetItems(tagOperationDirection.Bank);
                                    this.AddVariantItemsToBank(screen_items);
                                    break;
                            }
                        }

                        progress_box.IncrementProgres();
                        GUI.WaitProcess();
                    }

                    progress_box.IncrementProgres();
                    GUI.WaitProcess();
                    progress_box.Dispose();
                    GUI.WaitProcess();
                }
                window.Dispose();
            }

            bool save_operational_flag = true;

            try
            {
                System.Threading.Monitor.Enter(this._bank);
                save_operational_flag = this._bank.SaveClient(client_item.Id);
            }
            finally
            {
                System.Threading.Monitor.Exit(this._bank);
            }

            // On success the confirmed screens are audited and have their save state reset; this
            // path does not repopulate their origin banks.
            if (save_operational_flag)
            {
                return_flag = true;
                foreach (IScreen window_item in save_screens)
                {
                    this.JoinAudit(TagAuditAction.SaveScreen, new Screen(window_item));
                    window_item.ResetSave();
                }
                GUI.WaitProcess();
            } 
            else
            {
                ExMessageBox.Show(Properties.Resources.SAVE_FAILED_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                GUI.WaitProcess();
            }
            return return_flag;
        }

        private void SetScreensSecurityOverride(IScreen screen, tagSecurityOverride security_override)
        {
            screen.SetSecurityOverride(security_override);
        }

        /// <summary>
        /// Applies the same override to every screen in the list; an empty list does nothing.
        /// </summary>
        private void SetScreensSecurityOverride(List<IScreen> screens, tagSecurityOverride security_override)
        {
            foreach (IScreen screen in screens)
            {
                screen.SetSecurityOverride(security_override);
            }
        }

        /// <summary>
        /// Sends screens to, or receives them from, the connected device. Returns true only when
        /// the transfer dialog closes with OK. Cancel also cancels the communication engine and
        /// tells the user. Abort logs the dialog's last error exception if there is one, and any
        /// other result returns false without a message. If a send is not confirmed in the
        /// validation dialog, no device work is done and false is returned.
        /// </summary>
        public bool MultipleScreensTransfer(List<IScreen> screens, tagOperationDirection direction)
        {
            bool return_flag = false;
            string function_name = "MultipleScreensTransfer";
            _ralnotixLoggingClass.ApplLog.FunctionEnter(function_name);

            string data_type = string.Empty;

            bool erase_flag = false;

            List<IScreen> erase_screens = new List<IScreen>();

            // Receiving (Receive) takes InSave and OK screens with no confirmation; sending
            // takes only InSave screens and goes on only if the validation dialog returns OK.
            switch (direction)
            {
                case tagOperationDirection.Receive:
                    erase_flag = true;
                    data_type = Properties.Resources.RECEIVE_SCREEN_TEXT;
                    foreach (IScreen screen in screens)
                    {
                        switch (screen.Status)
                        {
                            case tagWindowStatus.Operational:
                            case tagWindowStatus.NoDescent:
                                erase_screens.Add(screen);
                                // The audit entry is joined as each screen is collected, before
                                // any transfer takes place.
                                this.JoinAudit(TagAuditAction.ReceiveScreen, new Screen(screen));
                                break;
                            case tagWindowStatus.NotReady:
                                break;
                                break;
                        }
                    }
                    break;
                case tagOperationDirection.Send:
                    data_type = Properties.Resources.SEND_SCREEN_TEXT;
                    foreach (IScreen screen in screens)
                    {
                        switch (screen.Status)
                        {
                            case tagWindowStatus.Operational:
                                erase_screens.Add(screen);
                                this.JoinAudit(TagAuditAction.SendScreen, new Screen(screen));
                                break;
                            case tagWindowStatus.NotReady:
                                break;
                            case tagWindowStatus.NoDescent:
                                break;
                                break;
                            default:
                                break;
                        }
                    }
                    // On OK, the dialog's validated screens replace the collected list. Any other
                    // result leaves erase_flag false and ends the method with false.
                    ScreensValidationWindow window = new ScreensValidationWindow(erase_screens);
                    if (window.ShowDialog() == DialogResult.OK)
                    {
                        erase_flag = true;
                        erase_screens.Clear();
                        erase_screens.AddRange(window.ValidatedScreens);
                    }
                    window.Dispose();
                    break;
            }

            if (erase_flag)
            {
                // Overrides stay enabled on the transferred screens for the whole transfer and are
                // disabled again as soon as the transfer dialog closes, before its result is
                // handled.
                this.SetScreensSecurityOverride(erase_screens, tagSecurityOverride.Enabled);

                this._monitor_win.Clear();

                TransferEngine transfer_engine = new TransferEngine(this, this._comm_engine, _ralnotixLoggingClass);

                DeviceItem device_item = this.GetDevice();
                // Enum.Parse throws if the device's signature text matches no TagSignature member
                // name or value.
                TagSignature device_signature = (TagSignature)Enum.Parse(typeof(TagSignature), device_item.Device.Signature);

                // For the listed device signatures, a send first runs the database engine's bank
                // enumeration for the client. It then reloads the bank for this device and client,
                // updates default and bank values, and enables the online screen.
                if (direction == tagOperationDirection.Send)
                {
                    if ((device_signature == TagSignature.RP432) ||
                        (device_signature == TagSignature.RP432) ||
                        (device_signature == TagSignature.RW132) ||
                        (device_signature == TagSignature.RW232))
                    {
                        ClientItem clientItem = this.GetClient();

                        DatabaseEngineProvider.BankInstance.Enumeration(clientItem.Id);

                        if ((device_item != null) && (clientItem != null))
                        {
                            this.LoadBank(device_item, clientItem);
                            this.UpdateDefaultAndBankValuesAccordingToLightsysPanelType(false);

                            this.EnabledOnlineScreen(true);
                        }
                    }
                }

                // When this check returns true, panel statuses are switched off before the
                // transfer. They are switched back on afterwards only if the navigation tree is
                // still online at that point.
                bool virtual_input_offon = CheckSetPanelZoneStatusesOffOrOn(device_item, direction, tagBundleDestination.Screen);
                if (virtual_input_offon)
                {
                    this._comm_engine.SetPanelStatusesOffOrOn(TeldaNix.Configuration.Data.Device.CommandsText.SetPanelStatusesOff);
                }

                // Commands built for these screens and this direction are handed to the
                // communication engine before the transfer window opens; with no commands nothing
                // is allocated.
                List<string> command_list = GetAllocCommandListForReceiveOptimization(device_item, direction, tagBundleDestination.Screen, erase_screens);
                if (command_list.Count > 0)
                {
                    this._comm_engine.AllocCommandListForReceiveOptimization(command_list);
                }

                // The window runs the transfer modally with the engine, the screens, the
                // direction, the shared bank and the device version. Its last error is read before
                // the window is disposed, since the Abort case needs it afterwards.
                MultipleScreensTransferWindow window = new MultipleScreensTransferWindow(device_item.Device, transfer_engine, erase_screens, direction, this._bank, this.GetDevVersion());
                window.Text = data_type;
                DialogResult result_ret_val = window.ShowDialog();
                Interruption error_interruption = window.GetLastError();
                this.SetScreensSecurityOverride(erase_screens, tagSecurityOverride.Disabled);

                TeldaNix.Configuration.Forms.GUI.WaitProcess(200);

                transfer_engine.Dispose();
                window.Dispose();

                TeldaNix.Configuration.Forms.GUI.WaitProcess();

                if (virtual_input_offon && this._tree_nav.Online)
                {
                    this._comm_engine.SetPanelStatusesOffOrOn(TeldaNix.Configuration.Data.Device.CommandsText.SetPanelStatusesOn);
                }

                // The result is handled only after the engine and window are disposed and panel
                // statuses are restored, so a Cancel here reaches only the communication engine's
                // own Cancel.
                switch (result_ret_val)
                {
                    case DialogResult.OK:
                        return_flag = true;

                        this.ShowProcessCompletedMessageBox();

                        break;
                    case DialogResult.Cancel:

                        this._comm_engine.Cancel();

                        ExMessageBox.Show(Properties.Resources.TRANSFER_DATA_CANCEL_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                    case DialogResult.Abort:
                        if (error_interruption != null)
                        {
                            if (error_interruption.Exception != null)
                            {
                                _ralnotixLoggingClass.ApplLog.Error(error_interruption.Exception);
                            }
                        }
                        break;
                }
            }

            _ralnotixLoggingClass.ApplLog.FunctionExit(function_name);
            return return_flag;
        }
    }
}
