/*
 * Fills the report-codes window's list views from a bank of items and prepares their in-place cell
 * editors. Populate, called through the IPopup interface, rebuilds the per-device tables from the
 * panel quantities of _device. It also re-links the fixed designer rows of the other tables.
 * Linkage makes each code cell from a lead constant, a row index and a column number. When a cell
 * is about to be edited, OnGlacialListViewBeforeCellEdit maps the list view back to its lead and
 * uses that lead, the row and the column again to pick the command handed to the editor. OK closes
 * the window only after ValidateChildren succeeds; Cancel closes it at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms.Dialogs;
using Agility.Properties;
using GlacialComponents.Controls.GlacialTreeList;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using Resources = Agility.Properties.Resources;



namespace Agility
{
    public partial class ReportCodesWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IPopup
    {
        #region ** Implementation of IPopup interface **
        /// <summary>
        /// Rebuilds every table from Bank. When _device is null, no table is touched and the window
        /// keeps whatever rows it already had, but the layout calls at the start and end still run.
        /// </summary>
        public void Populate(BankStorage Bank)
        {
            // Paired with the ResumeLayout call at the end, which runs on both branches of the
            // _device check.
            _assistant.SuspendLayout(this);
            if (_device != null)
            {
                // One converter serves every row number below. It turns the zero-based loop index
                // plus one into the text of the first cell, so index 0 shows as 1.
                SerializeTypeConvert converter = new SerializeTypeConvert();
                // These five tables are rebuilt from the panel quantities on each call, so old
                // rows are cleared first to avoid duplicates. The other tables have fixed designer
                // rows; each loop first drops the code cells an earlier call inserted, then
                // inserts the sub-items again.
                glacialListViewWirlessSiren.Items.Clear();
                glacialListViewWirlessKeypad.Items.Clear();
                glacialListViewKeyfob.Items.Clear();
                glacialListViewDetectors.Items.Clear();
                glacialListViewArmDisarmUsers.Items.Clear();

                // repeater tab page
                if (VersionEnable(Bank.GetItem(VariantNames.Repeater.Allocated)))
                {
                    // Index 9 puts the page back at a fixed place among the tabs. The Contains
                    // test keeps a second Populate call from adding the page twice.
                    if (!(tabControl1.TabPages.Contains(tabPageRepeater))) { tabControl1.TabPages.Insert(9, tabPageRepeater); }

                }
                else
                {
                    // Removing only when present lets Populate run again after the page is already
                    // hidden. The repeater table itself is still re-linked further down either
                    // way.
                    if (tabControl1.TabPages.Contains(tabPageRepeater)) { tabControl1.TabPages.Remove(tabPageRepeater); }
                }

                /// *** 3 
                foreach (GLVItem item in glacialListViewEmergency.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    // The row's position in the designer list is the key. Together with the lead
                    // and a column number, it selects which variant a cell stands for, so the
                    // order of the designer rows decides which codes they show.
                    int line = glacialListViewEmergency.Items.IndexOf(item);
                    // Both cells are built before either is inserted, so the event cell reaches
                    // index 1 before the restore cell goes to index 2.
                    GLVSubItem itemSubItemEvent = null;
                    GLVSubItem itemSubItemRestore = null;
                    string variantName;
                    // A zero-length name leaves that column of this row without a linked cell.
                    variantName = GetVariantNameWithVersionValidation(LEAD_EMERGENCY, line, 1);
                    if (variantName.Length > 0)
                    {
                        // Linkage ties the bank item to this lead, row and column. The edit
                        // handler later uses the same lead and column to choose the editor's
                        // command.
                        itemSubItemEvent = Linkage(LEAD_EMERGENCY, line, 1, Bank.GetItem(variantName));
                    }
                    variantName = GetVariantNameWithVersionValidation(LEAD_EMERGENCY, line, 2);

                    if (variantName.Length > 0)
                    {
                        itemSubItemRestore = Linkage(LEAD_EMERGENCY, line, 2, Bank.GetItem(variantName));
                    }
                    // Index 1 is filled first because index 2 lines up with the restore column
                    // only once the event cell sits right after the label at index 0.
                    if (itemSubItemEvent != null) item.SubItems.Insert(1, itemSubItemEvent);
                    if (itemSubItemRestore != null) item.SubItems.Insert(2, itemSubItemRestore);
                }

                // *** 1 
                foreach (GLVItem item in glacialListViewMiscellanaeous.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    // Unlike the emergency table, each cell here is inserted as soon as it is
                    // linked, and a null from Linkage simply leaves that column empty.
                    int line = glacialListViewMiscellanaeous.Items.IndexOf(item);
                    int lead = LEAD_MISC;
                    string variantName;

                    // For this table the edit handler rebuilds this same variant name when a cell
                    // is edited, to fetch a command per row instead of per column.
                    variantName = GetVariantNameWithVersionValidation(lead, line, 1);
                    if (variantName.Length > 0)
                    {
                        GLVSubItem subItem = Linkage(lead, line, 1, Bank.GetItem(variantName));
                        if (subItem != null) item.SubItems.Insert(1, subItem);
                    }
                    variantName = GetVariantNameWithVersionValidation(lead, line, 2);
                    if (variantName.Length > 0)
                    {
                        GLVSubItem subItem = Linkage(lead, line, 2, Bank.GetItem(variantName));
                        if (subItem != null) item.SubItems.Insert(2, subItem);
                    }
                }
                // *** 4 ***
                foreach (GLVItem item in glacialListViewMainTroubles.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    // Same pattern as the miscellaneous table, keyed by LEAD_MAIN_TROUBLE, with
                    // the row index taken from the designer order.
                    int line = glacialListViewMainTroubles.Items.IndexOf(item);
                    int lead = LEAD_MAIN_TROUBLE;
                    string variantName;

                    variantName = GetVariantNameWithVersionValidation(lead, line, 1);
                    if (variantName.Length > 0)
                    {
                        GLVSubItem subItem = Linkage(lead, line, 1, Bank.GetItem(variantName));
                        if (subItem != null) item.SubItems.Insert(1, subItem);

                    }
                    variantName = GetVariantNameWithVersionValidation(lead, line, 2);
                    if (variantName.Length > 0)
                    {
                        GLVSubItem subItem = Linkage(lead, line, 2, Bank.GetItem(variantName));
                        if (subItem != null) item.SubItems.Insert(2, subItem);
                    }

                }

                // *** 5 user codes ***
                for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                {
                    // Users are numbered from 1 while i starts at 0. So i + 1 is both the shown
                    // number and the index passed to each variant-name helper, while Linkage still
                    // gets the zero-based i as its row.
                    GLVItem item = new GLVItem();
                    GLVSubItem subItemUserN = new GLVSubItem(converter.ToString(i + 1));
                    // The name is fetched with TagItemBehavior.Stored, unlike the event and
                    // restore codes, which use the plain GetItem call. The cell-edit handler
                    // styles only columns 2 and 3 of this table.
                    GLVSubItem subItemUserName = Linkage(LEAD_USERS, i, 1, Bank.GetItem(VariantNames.Codes.GetFullName(i + 1), TagItemBehavior.Stored));
                    GLVSubItem subItemUserEvent = Linkage(LEAD_USERS, i, 2, Bank.GetItem(VariantNames.ReportCodes.Get_Users_EventCode(i + 1)));
                    GLVSubItem subItemUserRestore = Linkage(LEAD_USERS, i, 3, Bank.GetItem(VariantNames.ReportCodes.Get_Users_RestoreCode(i + 1)));

                    // Cells are appended in column order, so each sub-item's position equals the
                    // column given to Linkage: 0 for the number, 1 for the name, 2 for the event
                    // and 3 for the restore.
                    item.SubItems.Add(subItemUserN);
                    item.SubItems.Add(subItemUserName);
                    item.SubItems.Add(subItemUserEvent);
                    item.SubItems.Add(subItemUserRestore);
                    glacialListViewArmDisarmUsers.Items.Add(item);
                }
                // *** 6 keypad, siren Included User events ***
                foreach (GLVItem item in glacialListViewArmDisarmOther.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    // Fixed designer rows, with the same two-column event and restore pattern as
                    // the miscellaneous table, keyed by LEAD_ARM_DISARM.
                    int line = glacialListViewArmDisarmOther.Items.IndexOf(item);
                    int lead = LEAD_ARM_DISARM;
                    string variantName;
                    variantName = GetVariantNameWithVersionValidation(lead, line, 1);
                    if (variantName.Length > 0)
                    {
                        GLVSubItem subItem = Linkage(lead, line, 1, Bank.GetItem(variantName));
                        if (subItem != null) item.SubItems.Insert(1, subItem);
                    }
                    variantName = GetVariantNameWithVersionValidation(lead, line, 2);
                    if (variantName.Length > 0)
                    {
                        GLVSubItem subItem = Linkage(lead, line, 2, Bank.GetItem(variantName));
                        if (subItem != null) item.SubItems.Insert(2, subItem);
                    }

                }
                // *** 7 detectors ***

                for (int i = 0; i < _device.Panel.Quantities.Zones + _device.Panel.Quantities.UOs; i++)
                {
                    // Zones and UOs share one numbering. With 8 zones and 2 UOs the loop makes 10
                    // rows labelled 1 to 10, and rows 9 and 10 read their label and codes from
                    // indexes 9 and 10 of the same zone and detector variants.
                    GLVItem item = new GLVItem();
                    GLVSubItem subItemZonesN = new GLVSubItem(converter.ToString(i + 1));
                    GLVSubItem subItemZonesName = Linkage(LEAD_DETECTORS, i, 1, Bank.GetItem(VariantNames.Zone.GetLabel(i + 1), TagItemBehavior.Stored));

                    // Columns 2 to 12 hold eleven codes in event and restore pairs, except column
                    // 6, the bypass code, which has no restore cell. This is also the column range
                    // the edit handler styles for this table.
                    GLVSubItem subItemZonesAlarm = Linkage(LEAD_DETECTORS, i, 2, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(i + 1)));
                    GLVSubItem subItemZonesRestore = Linkage(LEAD_DETECTORS, i, 3, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(i + 1)));
                    GLVSubItem subItemZonesTrobleAlarm = Linkage(LEAD_DETECTORS, i, 4, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(i + 1)));
                    GLVSubItem subItemZonesTrobleRestore = Linkage(LEAD_DETECTORS, i, 5, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(i + 1)));
                    GLVSubItem subItemZonesBypassAlarm = Linkage(LEAD_DETECTORS, i, 6, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(i + 1)));
                    GLVSubItem subItemZonesTamperAlarm = Linkage(LEAD_DETECTORS, i, 7, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(i + 1)));
                    GLVSubItem subItemZonesTamperRestore = Linkage(LEAD_DETECTORS, i, 8, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(i + 1)));
                    GLVSubItem subItemZonesLowBatteryAlarm = Linkage(LEAD_DETECTORS, i, 9, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(i + 1)));
                    GLVSubItem subItemZonesLowBatteryRestore = Linkage(LEAD_DETECTORS, i, 10, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(i + 1)));
                    GLVSubItem subItemZonesConfAlarm = Linkage(LEAD_DETECTORS, i, 11, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Zone_Confirmed_Alarm(i + 1)));
                    GLVSubItem subItemZonesConfRestore = Linkage(LEAD_DETECTORS, i, 12, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Zone_Conf_Alarm_Restore(i + 1)));

                    // Adding in this order keeps each cell's position equal to its Linkage column,
                    // 0 through 12.
                    item.SubItems.Add(subItemZonesN);
                    item.SubItems.Add(subItemZonesName);
                    item.SubItems.Add(subItemZonesAlarm);
                    item.SubItems.Add(subItemZonesRestore);
                    item.SubItems.Add(subItemZonesTrobleAlarm);
                    item.SubItems.Add(subItemZonesTrobleRestore);
                    item.SubItems.Add(subItemZonesBypassAlarm);
                    item.SubItems.Add(subItemZonesTamperAlarm);
                    item.SubItems.Add(subItemZonesTamperRestore);
                    item.SubItems.Add(subItemZonesLowBatteryAlarm);
                    item.SubItems.Add(subItemZonesLowBatteryRestore);
                    item.SubItems.Add(subItemZonesConfAlarm);
                    item.SubItems.Add(subItemZonesConfRestore);

                    glacialListViewDetectors.Items.Add(item);
                }
                // *** 11 ***
                foreach (GLVItem item in glacialListViewDetectorsOther.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    // Same event and restore pattern as the emergency table, keyed by
                    // LEAD_DETECTORS_OTHER. Both cells are built first and then inserted at 1 and
                    // 2.
                    int line = glacialListViewDetectorsOther.Items.IndexOf(item);
                    int lead = LEAD_DETECTORS_OTHER;
                    GLVSubItem itemSubItemEvent = null;
                    GLVSubItem itemSubItemRestore = null;
                    string variantName;
                    variantName = GetVariantNameWithVersionValidation(lead, line, 1);
                    if (variantName.Length > 0)
                    {
                        itemSubItemEvent = Linkage(lead, line, 1, Bank.GetItem(variantName));
                    }
                    variantName = GetVariantNameWithVersionValidation(lead, line, 2);
                    if (variantName.Length > 0)
                    {
                        itemSubItemRestore = Linkage(lead, line, 2, Bank.GetItem(variantName));
                    }
                    if (itemSubItemEvent != null) item.SubItems.Insert(1, itemSubItemEvent);
                    if (itemSubItemRestore != null) item.SubItems.Insert(2, itemSubItemRestore);

                }
              
                // *** 8 ***
                for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                {
                    // Every keypad row gets the four tamper and low-battery cells. The two loss
                    // cells exist only when the version check passes for this keypad's loss or
                    // loss-restore name.
                    GLVItem item = new GLVItem();
                    GLVSubItem subItemkeypadN = new GLVSubItem(converter.ToString(i + 1));
                    GLVSubItem subItemkeypadTemper = Linkage(LEAD_KEYPAD, i, 1, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_Temper(i + 1)));
                    GLVSubItem subItemkeypadTamperResore = Linkage(LEAD_KEYPAD, i, 2, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_TamperRestore(i + 1)));
                    GLVSubItem subItemkeypadLowBattery = Linkage(LEAD_KEYPAD, i, 3, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBattery(i + 1)));
                    GLVSubItem subItemkeypadLowBatteryResore = Linkage(LEAD_KEYPAD, i, 4, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBatteryResore(i + 1)));
                    GLVSubItem subItemkeypadLoss = null;
                    GLVSubItem subItemkeypadLossRestore = null;

                    // Passing either test is enough, and both loss cells are then linked even if
                    // only one of the two names is enabled.
                    if ((VersionEnable(VariantNames.ReportCodes.Get_WirlessKeypad_Loss(i + 1)))
                        || (VersionEnable(VariantNames.ReportCodes.Get_WirlessKeypad_LossRestore(i + 1)))
                        )
                    {
                        // Columns 5 and 6 continue after the four fixed code cells, so each cell's
                        // position and its Linkage column stay equal.
                        subItemkeypadLoss = Linkage(LEAD_KEYPAD, i, 5, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_Loss(i + 1)));
                        subItemkeypadLossRestore = Linkage(LEAD_KEYPAD, i, 6, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LossRestore(i + 1)));

                    }



                    item.SubItems.Add(subItemkeypadN);
                    item.SubItems.Add(subItemkeypadTemper);
                    item.SubItems.Add(subItemkeypadTamperResore);
                    item.SubItems.Add(subItemkeypadLowBattery);
                    item.SubItems.Add(subItemkeypadLowBatteryResore);

                    // The same test is repeated so that the loss cells are appended exactly when
                    // they were linked above. When it fails, the row ends at column 4.
                    if ((VersionEnable(VariantNames.ReportCodes.Get_WirlessKeypad_Loss(i + 1)))
                        || (VersionEnable(VariantNames.ReportCodes.Get_WirlessKeypad_LossRestore(i + 1)))
                        )
                    {
                        item.SubItems.Add(subItemkeypadLoss);
                        item.SubItems.Add(subItemkeypadLossRestore);

                    }


                    glacialListViewWirlessKeypad.Items.Add(item);
                }
                // *** 2 ***
                for (int i = 0; i < _device.Panel.Quantities.WirelessSirens; i++)
                {
                    // Sirens always get all six code cells. No version check is made here, unlike
                    // the keypad's loss columns, and there is no label column.
                    int lead = LEAD_SIREN;
                    GLVItem item = new GLVItem();
                    GLVSubItem subItemKeypadN = new GLVSubItem(converter.ToString(i + 1));
                    GLVSubItem subItemkeypadTamper = Linkage(lead, i, 1, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_Temper(i + 1)));
                    GLVSubItem subItemkeypadTamperResore = Linkage(lead, i, 2, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_TamperRestore(i + 1)));
                    GLVSubItem subItemkeypadLowBattery = Linkage(lead, i, 3, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBattery(i + 1)));
                    GLVSubItem subItemkeypadLowBatteryResore = Linkage(lead, i, 4, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBatteryResore(i + 1)));
                    GLVSubItem subItemkeypadLoss = Linkage(lead, i, 5, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_Loss(i + 1)));
                    GLVSubItem subItemkeypadLossRestore = Linkage(lead, i, 6, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LossRestore(i + 1)));

                    item.SubItems.Add(subItemKeypadN);
                    item.SubItems.Add(subItemkeypadTamper);
                    item.SubItems.Add(subItemkeypadTamperResore);
                    item.SubItems.Add(subItemkeypadLowBattery);
                    item.SubItems.Add(subItemkeypadLowBatteryResore);
                    item.SubItems.Add(subItemkeypadLoss);
                    item.SubItems.Add(subItemkeypadLossRestore);

                    glacialListViewWirlessSiren.Items.Add(item);
                }
                 // *** 9 ***
                for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
                {
                    // Key fob rows follow the users' layout: the number, a label fetched with
                    // TagItemBehavior.Stored, then arm, disarm and the low-battery pair in columns
                    // 2 to 5, which are the columns the edit handler styles.
                    GLVItem item = new GLVItem();
                    GLVSubItem subItemKeyFOBN = new GLVSubItem(converter.ToString(i + 1));
                    GLVSubItem subItemkeyFOBName = Linkage(LEAD_KEYFOB, i, 1, Bank.GetItem(VariantNames.KeyFOB.GetLabel(i + 1), TagItemBehavior.Stored));
                    GLVSubItem subItemkeyFOBArm = Linkage(LEAD_KEYFOB, i, 2, Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_Arm(i + 1)));
                    GLVSubItem subItemkeyFOBDisarm = Linkage(LEAD_KEYFOB, i, 3, Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_Disarm(i + 1)));
                    GLVSubItem subItemkeyFOBLowBattery = Linkage(LEAD_KEYFOB, i, 4, Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_LowBattery(i + 1)));
                    GLVSubItem subItemkeyFOBLowBatteryRestore = Linkage(LEAD_KEYFOB, i, 5, Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_LowBatteryRestore(i + 1)));

                    item.SubItems.Add(subItemKeyFOBN);
                    item.SubItems.Add(subItemkeyFOBName);
                    item.SubItems.Add(subItemkeyFOBArm);
                    item.SubItems.Add(subItemkeyFOBDisarm);
                    item.SubItems.Add(subItemkeyFOBLowBattery);
                    item.SubItems.Add(subItemkeyFOBLowBatteryRestore);

                    glacialListViewKeyfob.Items.Add(item);
                }
                // *** 10 ***
                foreach (GLVItem item in glacialListViewIO.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    // Same event and restore pattern as the emergency table, keyed by
                    // LEAD_IOEXPANDER.
                    int line = glacialListViewIO.Items.IndexOf(item);
                    int lead = LEAD_IOEXPANDER;
                    GLVSubItem itemSubItemEvent = null;
                    GLVSubItem itemSubItemRestore = null;
                    string variantName;
                    variantName = GetVariantNameWithVersionValidation(lead, line, 1);
                    if (variantName.Length > 0)
                    {
                        itemSubItemEvent = Linkage(lead, line, 1, Bank.GetItem(variantName));
                    }
                    variantName = GetVariantNameWithVersionValidation(lead, line, 2);
                    if (variantName.Length > 0)
                    {
                        itemSubItemRestore = Linkage(lead, line, 2, Bank.GetItem(variantName));
                    }
                    if (itemSubItemEvent != null) item.SubItems.Insert(1, itemSubItemEvent);
                    if (itemSubItemRestore != null) item.SubItems.Insert(2, itemSubItemRestore);

                }

                // *** 12 repeater ***
                foreach (GLVItem item in glacialListViewRepeater.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    // The repeater rows are linked even when the repeater page was removed above,
                    // so their cells stay linked whether or not the tab is shown.
                    int line = glacialListViewRepeater.Items.IndexOf(item);
                    int lead = LEAD_REPEATER;
                    GLVSubItem itemSubItemEvent = null;
                    GLVSubItem itemSubItemRestore = null;
                    string variantName;
                    variantName = GetVariantNameWithVersionValidation(lead, line, 1);
                    if (variantName.Length > 0)
                    {
                        itemSubItemEvent = Linkage(lead, line, 1, Bank.GetItem(variantName));
                    }
                    variantName = GetVariantNameWithVersionValidation(lead, line, 2);
                    if (variantName.Length > 0)
                    {
                        itemSubItemRestore = Linkage(lead, line, 2, Bank.GetItem(variantName));
                    }
                    if (itemSubItemEvent != null) item.SubItems.Insert(1, itemSubItemEvent);
                    if (itemSubItemRestore != null) item.SubItems.Insert(2, itemSubItemRestore);

                }
            }
           
            // Runs on both branches, matching the suspend call at the start of Populate.
            _assistant.ResumeLayout(this);

        }
        #endregion
        #region ** windows' handlers **

       
        /// <summary>
        /// OK succeeds only when ValidateChildren reports every child valid. DialogResult is set
        /// before Close, so the code that showed this window sees DialogResult.OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
          
            if (ValidateChildren())
            {
                this.DialogResult = DialogResult.OK;
                Close();

                return;
            }
            // On failure the window stays open with a warning, so the user can correct the values
            // that failed validation and press OK again.
            ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
           
        }
        /// <summary>
        /// Cancel skips validation entirely and closes the window with DialogResult.Cancel,
        /// whatever was typed into the cells.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Runs before a cell's in-place editor opens, for each list view wired to it. The sender
        /// must be a GLListView, since the cast on the first line throws for any other type.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            GLListView lv = (GLListView)source;

      
            // The lead is recovered from the list view itself, which reverses the constant
            // Populate passed to Linkage for that table. A value that matches no case below
            // reaches the default branch.
            int lead = GetLeadByGlacialListView(lv);

            // The font is set for every lead and column, including those whose editor gets no
            // further setup below.
            args.Control.Font = this.Font;

            // This is the same row index Populate used as line or i when it linked the cell.
            int line = lv.Items.IndexOf(args.Item);
            switch (lead)
            {
                // The miscellaneous table is the only one whose command is chosen per row. The
                // variant name is rebuilt from lead, row and column exactly as in Populate, and
                // its command is fetched by that name.
                case LEAD_MISC:
                    switch (args.Column)
                    {
                        case 1:
                        case 2:
                            // The cast assumes the editor for these columns is a TextBox; any
                            // other control type would throw here.
                            TextBox editor = (TextBox)args.Control;
                            editor.BackColor = ColorStylePicker.BackColor;
                            editor.ForeColor = ColorStylePicker.ForeColor;
                            // Upper casing turns typed letters into capitals, as every styled code
                            // column below does.
                            editor.CharacterCasing = CharacterCasing.Upper;
                            string variantName;

                            variantName = GetVariantNameWithVersionValidation(lead, line, args.Column);
                            Command command0 = _assistant.GetCommand(variantName);

                            // Collector.SetControlRange receives the editor and this row's own
                            // command, so the range follows the variant behind this particular
                            // cell.
                            Collector.SetControlRange(editor, command0);
                            break;
                    }
                    break;
                case LEAD_EMERGENCY:
                    switch (args.Column)
                    {


                        case 1:
                        case 2:
                            TextBox editor = (TextBox)args.Control;
                            editor.BackColor = ColorStylePicker.BackColor;
                            editor.ForeColor = ColorStylePicker.ForeColor;
                            editor.CharacterCasing = CharacterCasing.Upper;
                            // The remaining tables use one command per column, from
                            // GetColumnCommand(lead, column), which is shared by every row of that
                            // table.
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(editor, command);
                            break;
                    }
                    break;
                case LEAD_MAIN_TROUBLE:
                    switch (args.Column)
                    {


                        case 1:
                        case 2:
                            TextBox editor = (TextBox)args.Control;
                            editor.BackColor = ColorStylePicker.BackColor;
                            editor.ForeColor = ColorStylePicker.ForeColor;
                            editor.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(editor, command);
                            break;
                    }
                    break;
                case LEAD_USERS:

                    switch (args.Column)
                    {
                        // Column 1, the user name, is not listed, so its editor keeps only the
                        // font change and no colours, casing or range.
                        case 2:
                        case 3:
                            TextBox editor = (TextBox)args.Control;
                            editor.BackColor = ColorStylePicker.BackColor;
                            editor.ForeColor = ColorStylePicker.ForeColor;
                            editor.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(editor, command);
                            break;
                    }

                    break;
                case LEAD_ARM_DISARM:
                    switch (args.Column)
                    {
                        case 1:
                        case 2:
                            TextBox editor = (TextBox)args.Control;
                            editor.BackColor = ColorStylePicker.BackColor;
                            editor.ForeColor = ColorStylePicker.ForeColor;
                            editor.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(editor, command);
                            break;
                    }
                    break;
                case LEAD_DETECTORS:
                    switch (args.Column)
                    {
                        // These match the eleven code cells Populate adds after the number and
                        // label columns.
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                            TextBox editor = (TextBox)args.Control;
                            editor.BackColor = ColorStylePicker.BackColor;
                            editor.ForeColor = ColorStylePicker.ForeColor;
                            editor.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(editor, command);
                            break;
                    }
                    break;
                case LEAD_DETECTORS_OTHER:
                    switch (args.Column)
                    {


                        case 1:
                        case 2:
                            TextBox editor = (TextBox)args.Control;
                            editor.BackColor = ColorStylePicker.BackColor;
                            editor.ForeColor = ColorStylePicker.ForeColor;
                            editor.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(editor, command);
                            break;
                    }
                    break;
                case LEAD_KEYPAD:
                    switch (args.Column)
                    {
                        // Columns 5 and 6 are listed even though Populate adds them to a keypad
                        // row only when its loss check passes.
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                            TextBox editor = (TextBox)args.Control;
                            editor.BackColor = ColorStylePicker.BackColor;
                            editor.ForeColor = ColorStylePicker.ForeColor;
                            editor.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(editor, command);
                            break;
                    }
                    break;
                case LEAD_SIREN:
                    switch (args.Column)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                            TextBox editor = (TextBox)args.Control;
                            editor.BackColor = ColorStylePicker.BackColor;
                            editor.ForeColor = ColorStylePicker.ForeColor;
                            editor.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(editor, command);
                            break;
                    }
                    break;
                case LEAD_KEYFOB:
                    switch (args.Column)
                    {
                        // Column 1, the key fob label, is left out here, as for the users table.
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            TextBox editor = (TextBox)args.Control;
                            editor.BackColor = ColorStylePicker.BackColor;
                            editor.ForeColor = ColorStylePicker.ForeColor;
                            editor.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(editor, command);
                            break;
                    }
                    break;
                case LEAD_IOEXPANDER:
                    switch (args.Column)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        // Column 0 is styled for this table, as it is for the repeater table,
                        // while Populate links only columns 1 and 2 in both.
                        case 0:
                            TextBox editor = (TextBox)args.Control;
                            editor.BackColor = ColorStylePicker.BackColor;
                            editor.ForeColor = ColorStylePicker.ForeColor;
                            editor.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(editor, command);
                            break;
                    }
                    break;

                case LEAD_REPEATER:
                    switch (args.Column)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 0:
                            TextBox editor = (TextBox)args.Control;
                            editor.BackColor = ColorStylePicker.BackColor;
                            editor.ForeColor = ColorStylePicker.ForeColor;
                            editor.CharacterCasing = CharacterCasing.Upper;
                            Command command = _assistant.GetColumnCommand(lead
                                , args.Column);
                            Collector.SetControlRange(editor, command);
                            break;
                    }
                    break;
                default:
                    // An unrecognised lead is logged with its value and the method name, and the
                    // editor is left with only the font change.
                    _RalnotixLoggingClass.ApplLog.Error(string.Format("Unknown lead={0}, function-{1}", lead.ToString(), "OnGlacialListViewBeforeCellEdit"));
                    break;
            }
            
        }
        #endregion


    }
}
