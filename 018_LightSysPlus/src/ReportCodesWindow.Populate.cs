/*
 * Fills and edits the report-code grids of this window from a device configuration bank. Populate
 * empties the rows that were built earlier, then builds a cell for each code through Linkage,
 * which gives each cell a lead (which list), row and column for the bank item. It also shows or
 * hides the repeater tab by the device version. Cell edits go back to the configuration through
 * the before-edit and after-edit handlers. Changes posted from elsewhere come back through
 * OnParentPostFinished. GetLeadByGlacialListView and GetGlacialListViewByLead convert between a
 * list and its lead, so the lead each list uses here must stay the same in both methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using LightSysPlus.Globals;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using ProsysPlus;

namespace LightSysPlus
{
    /// <summary>
    /// Report Codes Window Implementation. 
    /// </summary>
    /// 
    /// <remarks>
    /// Methods : 
    /// <list type="Action">
    /// <item> <description> Populate(BankStorage bank)                        </description></item>
    /// <item> <description> InitializeGui()                                   </description></item>
    /// <item> <description> InitializeContextMenus()                           </description></item>
    /// <item> <description> OnParentPostFinished(object sender,ScreenPostFinishedArgs e)               </description></item>
    /// <item> <description> FunctionName(string name)                       </description></item>
    /// <item> <description> VersionEnable(string variantItemName)                                </description></item>
    /// <item> <description> VersionEnable(VariantItem vi)                      </description></item>
    /// <item> <description> OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e) </description></item>
    /// <item> <description> GLVSubItem Linkage(int lead,int row,int column,VariantItem item) </description></item>
    /// <item> <description> int GetLeadByGlacialListView(GLListView glListview)   </description></item>
    /// <item> <description> GLListView GetGlacialListViewByLead(int lead)          </description></item>
    /// <item> <description> ButtonOK_Click (object sender, EventArgs e) </description></item>
    /// <item> <description> ButtonCancel_Click(object sender, EventArgs e) </description></item>
    /// <item> <description> OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)  </description></item>
    /// <item> <description> OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args) </description></item>
    /// <item> <description> List&lt;Group&gt; GetGroupsArticle()                       </description></item>
    /// </list>
    /// </remarks>
    /// 
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        /// <summary>
        /// Populate Form Elements.
        /// </summary>
        /// 
        /// <param name="bank">Device Configuration Bank</param>
        /// 
        public void Populate(BankStorage bank)
        {
            // The suspend here and the resume at the end of the method bracket all the rebuilding
            // below. The resume runs even when there is no device and nothing is rebuilt.
            _assistant.SuspendLayout(this);
            //
            // In case we don't get Device, do nothing. 
            // (no need to to add warning, the form is called with Device)
            //
            if (_device != null)
            {
                // The bank is kept in a field. conv turns the 0-based loop counters into the
                // 1-based numbers shown in the first cell of each row, so counter 0 is shown as
                // "1".
                _bank = bank;
                var conv = new SerializeTypeConvert();

                //
                // Clear detectors GLListView controler. 
                //
                glacialListViewDetectors.Items.Clear();
                //
                // Repeater tab
                //
                if (VersionEnable(bank.GetItem(VariantNames.Repeater.Allocated)) == true)
                {
                    // VersionEnable returns false only when a command is found for the repeater
                    // allocation item and that command's version check rejects the device version.
                    // An unknown command or an error keeps the tab.
                    if (!tabControl1.TabPages.Contains(tabPageRepeater))
                    {
                        // The Contains check stops a second copy of the tab from being added when
                        // Populate runs again. The tab goes back in at position 9 of the tab
                        // order.
                        tabControl1.TabPages.Insert(9, tabPageRepeater);
                    }
                }
                else
                {
                    // When the device version rejects the repeater item, the tab is taken off the
                    // control. Its list is still filled further down.
                    if (tabControl1.TabPages.Contains(tabPageRepeater))
                    {
                        tabControl1.TabPages.Remove(tabPageRepeater);
                    }
                }
                //
                // step three : Emergency report codes
                //
                foreach (GLVItem item in glacialListViewEmergency.Items)
                {
                    //
                    // Add subItem : CID CODE
                    //
                    var idx = glacialListViewEmergency.Items.IndexOf(item);
                    // The code cells a previous Populate inserted are dropped first, so the row is
                    // back to its title cell and does not grow with every call.
                    while (item.SubItems.Count > ColumnIndexEventCode) item.SubItems.RemoveAt(ColumnIndexEventCode);
                    // The two cells are held in locals so that the code cell and the restore cell
                    // are built and inserted on their own. One can be present without the other.
                    GLVSubItem subItemCidCode = null;
                    GLVSubItem subItemSiaCode = null;

                    // An empty name means this lead, row and column has no variant to show. The
                    // cell is then left out, so the row keeps only its title cell for that column.
                    var name = GetVariantNameWithVersionValidation(LeadEmergency, idx, ColumnIndexEventCode);
                    if (name.Length > 0)
                    {
                        // Linkage gives the cell a lead, row and column, so that later edits and
                        // posted changes for this bank item can find this exact cell again.
                        subItemCidCode = Linkage(LeadEmergency, idx, ColumnIndexEventCode, bank.GetItem(name));
                        if (subItemCidCode != null)
                        {
                            item.SubItems.Insert(ColumnIndexEventCode, subItemCidCode);
                        }
                    }

                    //
                    // Add subItem : SIA CODE
                    //
                    name = GetVariantNameWithVersionValidation(LeadEmergency, idx, ColumnIndexRestoreCode);
                    if (name.Length > 0)
                    {
                        subItemSiaCode = Linkage(LeadEmergency, idx, ColumnIndexRestoreCode, bank.GetItem(name));
                        if (subItemSiaCode != null)
                        {
                            // This is inserted after the CID cell, so ColumnIndexRestoreCode already
                            // counts the CID cell that was just placed.
                            item.SubItems.Insert(ColumnIndexRestoreCode, subItemSiaCode);
                        }
                    }
                }
                //
                // step four: MainTroubles report codes
                //
                foreach (GLVItem item in glacialListViewMainTroubles.Items)
                {
                    //
                    // Add subItem : CID CODE
                    //
                    var idx = glacialListViewMainTroubles.Items.IndexOf(item);
                    while (item.SubItems.Count > ColumnIndexEventCode) item.SubItems.RemoveAt(ColumnIndexEventCode);
                    // These are the same steps as the emergency rows, keyed by LeadMainTrouble.
                    // The lead must match GetLeadByGlacialListView so that edits in this list find
                    // the same variants.
                    var name = GetVariantNameWithVersionValidation(LeadMainTrouble, idx, ColumnIndexEventCode);
                    // Rows with an empty name for a column get no cell there. This matches the
                    // emergency rows.
                    if (name.Length > 0)
                    {
                        var subItem = Linkage(LeadMainTrouble, idx, ColumnIndexEventCode, bank.GetItem(name));
                        if (subItem != null)
                        {
                            item.SubItems.Insert(ColumnIndexEventCode, subItem);
                        }
                    }

                    //
                    // Add subItem : SIA CODE
                    //
                    name = GetVariantNameWithVersionValidation(LeadMainTrouble, idx, ColumnIndexRestoreCode);
                    if (name.Length > 0)
                    {
                        var subItem = Linkage(LeadMainTrouble, idx, ColumnIndexRestoreCode, bank.GetItem(name));
                        if (subItem != null)
                        {
                            item.SubItems.Insert(ColumnIndexRestoreCode, subItem);
                        }
                    }
                }
                //
                // step five: Arm/Disarm report codes
                // step five a) Users report codes
                //
                glacialListViewArmDisarmUsers.Items.Clear();
                // The users list is rebuilt from nothing on each call. It has one row per user in
                // the panel's user count, so a count of 0 leaves the list empty.
                for (var i = 0; i < _device.Panel.Quantities.Users; i++)
                {
                    GLVItem item = new GLVItem();
                    // The number cell has no link to the bank. User i is shown as i + 1, and the
                    // variant names below use the same 1-based number.
                    GLVSubItem subItemUser = new GLVSubItem(conv.ToString(i + 1));
                    // In this list the column at ColumnIndexEventCode holds the user label and not
                    // a code. InitializeGui makes that column read-only for this list.
                    GLVSubItem subItemUserLabel = Linkage(LeadArmDisarmUsers, i, ColumnIndexEventCode, bank.GetItem(VariantNames.Codes.GetFullName(i + 1), TagItemBehavior.Stored));

                    //
                    // CID Code
                    //
                    var subItemCidCode = Linkage(LeadArmDisarmUsers, i, ColumnIndexRestoreCode, bank.GetItem(VariantNames.ReportCodes.Get_Users_EventCode(i + 1)));
                    //
                    // SIA Code
                    //
                    var subItemSiaCode = Linkage(LeadArmDisarmUsers, i, 3, bank.GetItem(VariantNames.ReportCodes.Get_Users_RestoreCode(i + 1)));

                    // The cells are added in the same order as the column numbers given to
                    // Linkage: number, label, then the event code and the restore code at 3. A
                    // cell registered for a column must sit at that position in the row.
                    item.SubItems.Add(subItemUser);
                    item.SubItems.Add(subItemUserLabel);
                    item.SubItems.Add(subItemCidCode);
                    item.SubItems.Add(subItemSiaCode);

                    //
                    // Add Line to List View. 
                    //
                    glacialListViewArmDisarmUsers.Items.Add(item);
                }
                //
                // step five b) Other Arm/Disarm report codes
                //
                foreach (GLVItem item in glacialListViewArmDisarmOther.Items)
                {
                    //
                    // Add subItem : CID CODE
                    //
                    var idx = glacialListViewArmDisarmOther.Items.IndexOf(item);
                    while (item.SubItems.Count > ColumnIndexEventCode) item.SubItems.RemoveAt(ColumnIndexEventCode);
                    // Like the emergency rows, but keyed by LeadArmDisarmOther.
                    var name = GetVariantNameWithVersionValidation(LeadArmDisarmOther, idx, ColumnIndexEventCode);
                    if (name.Length > 0)
                    {
                        var subItem = Linkage(LeadArmDisarmOther, idx, ColumnIndexEventCode, bank.GetItem(name));
                        if (subItem != null)
                        {
                            item.SubItems.Insert(ColumnIndexEventCode, subItem);
                        }
                    }

                    //
                    // Add subItem : SIA CODE
                    //
                    name = GetVariantNameWithVersionValidation(LeadArmDisarmOther, idx, ColumnIndexRestoreCode);
                    if (name.Length > 0)
                    {
                        var subItem = Linkage(LeadArmDisarmOther, idx, ColumnIndexRestoreCode, bank.GetItem(name));
                        if (subItem != null)
                        {
                            item.SubItems.Insert(ColumnIndexRestoreCode, subItem);
                        }
                    }
                }
                //
                // step six: Detector report codes
                //
                for (var i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    // There is one row per zone in the panel's zone count. For example, 8 zones
                    // give 8 rows, numbered "1" to "8", each with 11 cells.
                    var item = new GLVItem();
                    var subItemDetector = new GLVSubItem(conv.ToString(i + 1));

                    // The zone label sits in the ColumnIndexEventCode column, which InitializeGui
                    // makes read-only for this list. The nine detector codes follow it.
                    var labelSubItem = Linkage(LeadDetectors, i, ColumnIndexEventCode, bank.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                    var cidAlarmEventSubItem = Linkage(LeadDetectors, i, ColumnIndexRestoreCode, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(i + 1)));
                    // The literal columns 3 to 10 carry on after ColumnIndexRestoreCode, one for
                    // each detector code. These numbers are tied to the Add order below.
                    var cidAlarmRestoreSubItem = Linkage(LeadDetectors, i, 3, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(i + 1)));
                    var cidTroubleEventSubItem = Linkage(LeadDetectors, i, 4, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(i + 1)));
                    var cidTroubleRestoreSubItem = Linkage(LeadDetectors, i, 5, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(i + 1)));
                    var cidBypassAlarmSubItem = Linkage(LeadDetectors, i, 6, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(i + 1)));
                    var cidTamperAlarmSubItem = Linkage(LeadDetectors, i, 7, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(i + 1)));
                    var cidTamperRestoreSubItem = Linkage(LeadDetectors, i, 8, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(i + 1)));
                    var cidLowBatteryAlarmSubItem = Linkage(LeadDetectors, i, 9, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(i + 1)));
                    var cidLowBatteryRestoreSubItem = Linkage(LeadDetectors, i, 10, bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(i + 1)));

                    // The Add order must follow the column numbers used above: the number cell
                    // first, then the label, then the codes from alarm event to low-battery
                    // restore.
                    item.SubItems.Add(subItemDetector);
                    item.SubItems.Add(labelSubItem);
                    item.SubItems.Add(cidAlarmEventSubItem);
                    item.SubItems.Add(cidAlarmRestoreSubItem);
                    item.SubItems.Add(cidTroubleEventSubItem);
                    item.SubItems.Add(cidTroubleRestoreSubItem);
                    item.SubItems.Add(cidBypassAlarmSubItem);
                    item.SubItems.Add(cidTamperAlarmSubItem);
                    item.SubItems.Add(cidTamperRestoreSubItem);
                    item.SubItems.Add(cidLowBatteryAlarmSubItem);
                    item.SubItems.Add(cidLowBatteryRestoreSubItem);

                    //
                    // Add Line to List View. 
                    //
                    glacialListViewDetectors.Items.Add(item);
                }
                //
                // Other detector report codes
                //
                foreach (GLVItem item in glacialListViewDetectorsOther.Items)
                {
                    //
                    // Add subItem : CID CODE
                    //
                    var idx = glacialListViewDetectorsOther.Items.IndexOf(item);
                    while (item.SubItems.Count > ColumnIndexEventCode) item.SubItems.RemoveAt(ColumnIndexEventCode);

                    // These cells follow the same insert rules as the emergency rows. An empty
                    // name or a missing cell leaves that column out of the row.
                    GLVSubItem subItemCidCode = null;
                    GLVSubItem subItemSiaCode = null;
                    // Like the emergency rows, but keyed by LeadDetectorsAll.
                    var name = GetVariantNameWithVersionValidation(LeadDetectorsAll, idx, ColumnIndexEventCode);
                    if (name.Length > 0)
                    {
                        subItemCidCode = Linkage(LeadDetectorsAll, idx, ColumnIndexEventCode, bank.GetItem(name));
                        if (subItemCidCode != null)
                        {
                            item.SubItems.Insert(ColumnIndexEventCode, subItemCidCode);
                        }
                    }

                    //
                    // Add subItem : SIA CODE
                    //
                    name = GetVariantNameWithVersionValidation(LeadDetectorsAll, idx, ColumnIndexRestoreCode);
                    if (name.Length > 0)
                    {
                        subItemSiaCode = Linkage(LeadDetectorsAll, idx, ColumnIndexRestoreCode, bank.GetItem(name));
                        if (subItemSiaCode != null)
                        {
                            item.SubItems.Insert(ColumnIndexRestoreCode, subItemSiaCode);
                        }
                    }
                }
                //
                // step eight: Miscellanaeous report codes
                //
                foreach (GLVItem item in glacialListViewMiscellanaeous.Items)
                {
                    //
                    // Add subItem : CID CODE
                    //
                    var idx = glacialListViewMiscellanaeous.Items.IndexOf(item);
                    while (item.SubItems.Count > ColumnIndexEventCode) item.SubItems.RemoveAt(ColumnIndexEventCode);
                    // Like the emergency rows, but keyed by LeadMisc.
                    var name = GetVariantNameWithVersionValidation(LeadMisc, idx, ColumnIndexEventCode);
                    // The miscellaneous rows are designed ahead of time. Only their code cells are
                    // built again here, from the names valid for this device version.
                    if (name.Length > 0)
                    {
                        var subitem = Linkage(LeadMisc, idx, ColumnIndexEventCode, bank.GetItem(name));
                        if (subitem != null)
                        {
                            item.SubItems.Insert(ColumnIndexEventCode, subitem);
                        }
                    }

                    //
                    // Add subItem : SIA CODE
                    //
                    name = GetVariantNameWithVersionValidation(LeadMisc, idx, ColumnIndexRestoreCode);
                    if (name.Length > 0)
                    {
                        var subitem = Linkage(LeadMisc, idx, ColumnIndexRestoreCode, bank.GetItem(name));
                        if (subitem != null)
                        {
                            item.SubItems.Insert(ColumnIndexRestoreCode, subitem);
                        }
                    }
                }
                //
                // Repeater report codes
                //
                foreach (GLVItem item in glacialListViewRepeater.Items)
                {
                    //
                    // Add subItem : CID CODE
                    //
                    var idx = glacialListViewRepeater.Items.IndexOf(item);
                    while (item.SubItems.Count > ColumnIndexEventCode) item.SubItems.RemoveAt(ColumnIndexEventCode);
                    // The repeater rows are filled even when the repeater tab was removed above.
                    // Adding the tab again later shows current values.
                    var name = GetVariantNameWithVersionValidation(leadRepeaters, idx, ColumnIndexEventCode);
                    if (name.Length > 0)
                    {
                        var subItem = Linkage(leadRepeaters, idx, ColumnIndexEventCode, bank.GetItem(name));
                        if (subItem != null)
                        {
                            item.SubItems.Insert(ColumnIndexEventCode, subItem);
                        }
                    }
                    //
                    // Add subItem : SIA CODE
                    //
                    name = GetVariantNameWithVersionValidation(leadRepeaters, idx, ColumnIndexRestoreCode);
                    if (name.Length > 0)
                    {
                        var subItem = Linkage(leadRepeaters, idx, ColumnIndexRestoreCode, bank.GetItem(name));
                        
                        if (subItem != null)
                        {
                            item.SubItems.Insert(ColumnIndexRestoreCode, subItem);
                        }
                    }
                }


                //
                // step seven: Accessories report codes
                // Combo boxes and sectoral GLListCiewControls for accessories report codes. 
                var datasource = new List<DropDownItem>
                               {
                                   new DropDownItem(1, Properties.Resources.ACCESSORY_KEYPAD_CATEGORY),
                                   new DropDownItem(2, Properties.Resources.ACCESSORY_ZONEEXPENDER_CATEGORY),
                                   new DropDownItem(3, Properties.Resources.ACCESSORY_OUTPUTEXPENDER_CATEGORY),
                                   new DropDownItem(4, Properties.Resources.ACCESSORY_SOUNDER_CATEGORY),
                                   new DropDownItem(5, Properties.Resources.ACCESSORY_RECEIVER_CATEGORY),
                                   new DropDownItem(6, Properties.Resources.ACCESSORY_REMOTECONTROL_CATEGORY),
                                   new DropDownItem(7, Properties.Resources.ACCESSORY_POWERSUPPLY_CATEGORY),
                                   new DropDownItem(8, Properties.Resources.ACCESSORY_VOICEMODULE_CATEGORY),
                                   new DropDownItem(9, Properties.Resources.ACCESSORY_BUS_EXPANDER_CATEGORY),
                                   new DropDownItem(11, Properties.Resources.ACCESSORY_COB_CATEGORY)
                               };
                // The combo is cleared before it is filled again, so a repeated Populate does not
                // add each category twice. Each category value is added to LeadAccessories in
                // GetLeadByGlacialListView, so sounder (4) uses LeadAccessories + 4. No entry here
                // has the value 10.
                comboBoxAccessoriesCategory.Items.Clear();
                Collector.Populate(comboBoxAccessoriesCategory, datasource, true);
            }

            // This resume pairs with the suspend at the top of the method.
            _assistant.ResumeLayout(this);
        }
       
        /// <summary>
        /// Initialize Gui Elements.
        /// </summary>
        /// 
        private void InitializeGui()
        {
            //
            // Cancel button align.
            //
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;

            //
            // Cosmetics
            //
            // GlacialListView        
            //
            glacialListViewEmergency.WordWrap = false;
            // Each list gets the same look: no word wrap, fixed row height, no alternating colors,
            // a row header and a transparent selection.
            glacialListViewEmergency.AutoHeight = false;
            glacialListViewEmergency.AlternatingColors = false;
            glacialListViewEmergency.ActivateRowHeader = true;
            glacialListViewEmergency.ActivateTransparentSelection();
            glacialListViewEmergency.SetResourceExtension(GlacialExtension.ResourceManager);

            //
            // GlacialListView        
            //
            glacialListViewMainTroubles.WordWrap = false;
            glacialListViewMainTroubles.AutoHeight = false;
            glacialListViewMainTroubles.AlternatingColors = false;
            glacialListViewMainTroubles.ActivateRowHeader = true;
            glacialListViewMainTroubles.ActivateTransparentSelection();
            glacialListViewMainTroubles.SetResourceExtension(GlacialExtension.ResourceManager);

            //
            // GlacialListView        
            //
            glacialListViewArmDisarmUsers.WordWrap = false;
            glacialListViewArmDisarmUsers.AutoHeight = false;
            glacialListViewArmDisarmUsers.AlternatingColors = false;
            glacialListViewArmDisarmUsers.ActivateRowHeader = true;
            // The users list shows the user label in the ColumnIndexEventCode column, so that
            // column is not offered for editing.
            glacialListViewArmDisarmUsers.AddReadOnlyColumn(ColumnIndexEventCode);
            glacialListViewArmDisarmUsers.ActivateTransparentSelection();
            glacialListViewArmDisarmUsers.SetResourceExtension(GlacialExtension.ResourceManager);

            //
            // GlacialListView        
            //
            glacialListViewArmDisarmOther.WordWrap = false;
            glacialListViewArmDisarmOther.AutoHeight = false;
            glacialListViewArmDisarmOther.AlternatingColors = false;
            glacialListViewArmDisarmOther.ActivateRowHeader = true;
            glacialListViewArmDisarmOther.ActivateTransparentSelection();
            glacialListViewArmDisarmOther.SetResourceExtension(GlacialExtension.ResourceManager);

            //
            // GlacialListView
            //
            glacialListViewDetectors.WordWrap = false;
            glacialListViewDetectors.AutoHeight = false;
            glacialListViewDetectors.AlternatingColors = false;
            glacialListViewDetectors.ActivateRowHeader = true;
            // In the detectors list the ColumnIndexEventCode column holds the zone label, so it is
            // made read-only like the users list.
            glacialListViewDetectors.AddReadOnlyColumn(ColumnIndexEventCode);
            glacialListViewDetectors.ActivateTransparentSelection();
            glacialListViewDetectors.SetResourceExtension(GlacialExtension.ResourceManager);

            //
            // GlacialListView
            //
            glacialListViewDetectorsOther.WordWrap = false;
            glacialListViewDetectorsOther.AutoHeight = false;
            glacialListViewDetectorsOther.AlternatingColors = false;
            glacialListViewDetectorsOther.ActivateRowHeader = true;
            glacialListViewDetectorsOther.ActivateTransparentSelection();
            glacialListViewDetectorsOther.SetResourceExtension(GlacialExtension.ResourceManager);

            //
            // GlacialListView
            //
            glacialListViewMiscellanaeous.WordWrap = false;
            glacialListViewMiscellanaeous.AutoHeight = false;
            glacialListViewMiscellanaeous.AlternatingColors = false;
            glacialListViewMiscellanaeous.ActivateRowHeader = true;
            glacialListViewMiscellanaeous.ActivateTransparentSelection();
            glacialListViewMiscellanaeous.SetResourceExtension(GlacialExtension.ResourceManager);

            //
            // GlacialListView
            //
            glacialListViewAccessories.WordWrap = false;
            // The accessories list takes the same word-wrap, color, row-header and selection
            // settings as the other lists.
            glacialListViewAccessories.AlternatingColors = false;
            glacialListViewAccessories.ActivateRowHeader = true;
            glacialListViewAccessories.ActivateTransparentSelection();

            //
            // GlacialListView
            //
            glacialListViewRepeater.WordWrap = false;
            glacialListViewRepeater.AutoHeight = false;
            glacialListViewRepeater.AlternatingColors = false;
            glacialListViewRepeater.ActivateRowHeader = true;
            glacialListViewRepeater.ActivateTransparentSelection();
            glacialListViewRepeater.SetResourceExtension(GlacialExtension.ResourceManager);

            //
            // Title
            //
            int idx = -1;
            // Only the CID and SIA formats choose an entry of the format drop-down list: CID is
            // entry 0 and SIA is entry 1. Any other format keeps idx at -1 and leaves the title as
            // it is.
            switch (_format)
            {
                case TagReportCodesCommunicationFormat.CID:
                    idx = 0;
                    break;
                case TagReportCodesCommunicationFormat.SIA:
                    idx = 1;
                    break;
            }

            if (idx > -1)
            {
                var dps = DropDownResourceManager.GetMsFormat();
                var s = string.Format(" [{0}]", dps[idx].Text);
                // The title gets " [text]" with an extra space before it, so "Title" becomes
                // "Title  [text]". Each call adds to the title again, so this should run once per
                // window.
                Text = string.Format("{0} {1}", Text, s);
            }
        }
        /// <summary>
        /// Initialize ContextMenus.
        /// </summary>
        private void InitializeContextMenus()
        {
            // Each line adds a handler. Calling this method twice would make each menu action run
            // twice.
            contextMenuStripGridBased.Opening += ContextMenuStripGridBasedOpening;
            sendGridBasedtoolStripMenuItem.Click += SendGridBasedtoolStripMenuItemClick;
            receiveGridBasedtoolStripMenuItem.Click += ReceiveGridBasedtoolStripMenuItemClick;
            restoreDefaultsGridBasedtoolStripMenuItem.Click += RestoreDefaultsGridBasedtoolStripMenuItemClick;
            copyTextGridBasedtoolStripMenuItem.Click += CopyTextGridBasedtoolStripMenuItemClick;
        }
        /// <summary>
        /// Post Finished Event Handler.
        /// Called when Focus change.
        /// </summary>
        /// 
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event args.</param>
        /// 
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            //
            // Validate
            //
            if (null == _assistant) return;
            // case :  GLVSubItem class
            int lead = 0, row = 0, col = 0;
            // here we know the item has been changed
            if (_assistant.SearchElement(e.Item, ref lead, ref row, ref col))
            {
                // change subitem value
                GLVSubItem subItem = Linkage(lead, row, col, e.Item);
                // take the widget
                var glListview = GetGlacialListViewByLead(lead);
                // Update the value
                _assistant.UpdateGLVSubItem(glListview, row, col, subItem);
                // This runs only when SearchElement returns true and fills lead, row and col for
                // the changed item. Linkage then builds a new cell from it, the cell replaces the
                // old one in the list for that lead, and the window is marked as needing a save.
                // Items that are not in any grid are ignored.
                _assistant.NeedSave();
            }
        }
        /// <summary>
        /// Name of Called Function.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static string FunctionName(string name)
        {
            // Builds the log context as ClassName, a dot and the method name, so errors from
            // VersionEnable are logged as "<ClassName>.VersionEnable".
            return string.Format("{0}.{1}", ClassName, name);
        }
        /// <summary>
        /// Validate Command Version.
        /// </summary>
        /// <param name="variantItemName"></param>
        /// <returns></returns>
        private bool VersionEnable(string variantItemName)
        {
            // Starts at true, so a failure to build or check the item leaves the feature enabled.
            // The exception is only logged.
            var result = true;
            try
            {
                var item = new VariantItem(variantItemName);
                if (null != item)
                {
                    // The check is handed to the VariantItem overload, which looks up the item's
                    // command.
                    result = VersionEnable(item);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }
        /// <summary>
        /// Validate GLV Version.
        /// </summary>
        /// <param name="vi"></param>
        /// <returns></returns>
        private bool VersionEnable(VariantItem vi)
        {
            // Defaults to true. Only a command that is found and whose version check fails for
            // _deviceVer turns the result to false. A null command or an exception keeps it true.
            bool result = true;
            try
            {
                //
                // Get command
                //
                var cmd = _assistant.GetCommand(vi);
                //
                // Validate Version
                //
                if (null != cmd && !cmd.VersionValidation.IsValid(_deviceVer))
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                // Errors from the command lookup or the version check are logged and do not stop
                // the caller. The caller then sees true.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }
        /// <summary>
        /// Populate Finished Event Handler.
        /// </summary>
        /// 
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event args.</param>
        /// 
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            //
            // Validate
            //
            if (null == _assistant) return;
            // Rebuilds every grid from the bank carried by the event. Nothing is done while no
            // assistant is set, since Populate and Linkage depend on it.
            Populate(e.Bank);
        }
        /// <summary>
        /// GlacialListView Linkage.
        /// </summary>
        /// 
        /// <param name="lead">Tab Index</param>
        /// <param name="row">Line Index</param>
        /// <param name="column">Column Index</param>
        /// <param name="item">Device Configuration Variant Item</param>
        /// 
        /// <returns>GLVSubItem</returns>
        /// 
        /// <remarks>
        /// item.Value has the number of Report Code
        /// and is displayed as string. Data type of variant
        /// items is object.
        /// </remarks>
        /// 
        private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {
            // A cell is always returned, even when the item is null or an exception occurs. So
            // callers always get a cell object back.
            GLVSubItem result = new GLVSubItem();

            bool regularSubItem = true;

            try
            {
                // Validation
                if (null == item)
                {
                    // A missing bank item gives an empty cell marked as not valid, and it is not
                    // registered with the assistant.
                    Validator.SetColor(result, false);
                    return result;
                }

                // The value is cast to string. A value of another type throws here, and the cell
                // then returns without text, link or color.
                result.Text = (string)item.Value;

                // Registers this lead, row and column for the item. That triple is what
                // OnParentPostFinished gets back from SearchElement and what the edit handlers
                // pass to ValidateValue and SetValue.
                _assistant.Linkage(lead, row, column, item);

                // The color depends on the lead and the column as well as the item, so the same
                // item can be colored differently in different lists.
                _assistant.SetColor(lead, column, result, item, regularSubItem);

                // The item is also stored on the cell itself, in addition to its text.
                _assistant.StoreSubItemValue(result, item);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return result;
        }
        /// <summary>
        /// Get Lead By Glacial List View.
        /// </summary>
        /// 
        /// <param name="glListview">GlacialListView</param>
        /// 
        /// <returns>Lead Number</returns>
        /// 
        private int GetLeadByGlacialListView(GLListView glListview)
        {
            // An unknown list gives lead 0. Each of these branches must return the lead used for
            // the same list in Populate, or edits would reach the wrong variants.
            var result = 0;
            if (glListview.Equals(glacialListViewMiscellanaeous))
            {
                result = LeadMisc;
            }
            else if (glListview.Equals(glacialListViewEmergency))
            {
                result = LeadEmergency;
            }
            else if (glListview.Equals(glacialListViewMainTroubles))
            {
                result = LeadMainTrouble;
            }
            else if (glListview.Equals(glacialListViewArmDisarmUsers))
            {
                result = LeadArmDisarmUsers;
            }
            else if (glListview.Equals(glacialListViewArmDisarmOther))
            {
                result = LeadArmDisarmOther;
            }
            else if (glListview.Equals(glacialListViewDetectors))
            {
                result = LeadDetectors;
            }
            else if (glListview.Equals(glacialListViewDetectorsOther))
            {
                result = LeadDetectorsAll;
            }
            else if (glListview.Equals(glacialListViewAccessories))
            {
                // The accessories lead depends on the selected category, so a category must be
                // selected before a cell in that list is edited. For example, the voice module
                // category (8) gives LeadAccessories + 8.
                var idx = (int)((DropDownItem)(comboBoxAccessoriesCategory.SelectedItem)).Value;
                //
                // Accessory category leads follow the category index
                //
                result = LeadAccessories + idx;
            }
            else if (glListview.Equals(glacialListViewRepeater))
            {
                result = leadRepeaters;
            }
            return result;
        }
        /// <summary>
        /// Get GlacialListView By Lead.
        /// </summary>
        /// <param name="lead"></param>
        /// <returns></returns>
        private GLListView GetGlacialListViewByLead(int lead)
        {
            // Returns null for a lead that no branch matches. Each accessory category lead returns
            // the one shared accessories list.
            GLListView result = null;
            if (lead == LeadMisc) // Miscellanaeous Report Codes    
            {
                result = glacialListViewMiscellanaeous;
            }
            else if (lead == LeadEmergency) // All Report Codes
            {
                result = glacialListViewEmergency;
            }
            else if (lead == LeadMainTrouble) // Main Troubles Report Codes
            {
                result = glacialListViewMainTroubles;
            }
            else if (lead == LeadArmDisarmUsers) // Arm / Disarm RC, users
            {
                result = glacialListViewArmDisarmUsers;
            }
            else if (lead == LeadArmDisarmOther) // Arm / Disarm RC, other
            {
                result = glacialListViewArmDisarmOther;
            }
            else if (lead == LeadDetectors) // Detect report codes
            {
                result = glacialListViewDetectors;
            }
            else if (lead == LeadDetectorsAll)
            {
                result = glacialListViewDetectorsOther;
            }
            else if (lead == LeadKeypadCategory // Accessories
                     || lead == LeadZoneExpenderCategory
                     || lead == LeadOutputExpenderCategory
                     || lead == LeadSounderCategory
                     || lead == LeadReceiverCategory
                     || lead == LeadRemoteControlCategory
                     || lead == LeadPowerSupplyCategory
                     || lead == LeadVoiceModuleCategory
                     || lead == LeadBusExpanderCategory
                     || lead == LeadCobCategory)
            {
                // All ten category leads share one list, which shows whichever category is
                // selected in the combo.
                result = glacialListViewAccessories;
            }
            else if (lead == leadRepeaters)
            {
                result = glacialListViewRepeater;
            }
            return result;
        }
        /// <summary>
        /// Button OK click event handler.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // ValidateChildren runs validation on the child controls. The dialog closes with OK
            // only when all of them pass; otherwise a warning is shown and the window stays open.
            if (ValidateChildren())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT,
                                Properties.Resources.APP_TITLE,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Button Cancel click event handler.
        /// </summary>
        /// 
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes with Cancel. This handler does not undo values already written through
            // SetValue during cell edits.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Glacial List View Before Cell Edit Handler.
        /// </summary>
        /// 
        /// <param name="source">Event sender.</param>
        /// <param name="args">GLVBeforeEditEventArgs</param>
        /// 
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            // The sender must be a list view and the editor must be a TextBox, since both casts
            // would throw otherwise.
            GLListView glListview = (GLListView)source;
            int lead = GetLeadByGlacialListView(glListview);

            args.Control.Font = Font;
            int row = glListview.Items.IndexOf(args.Item);
            TextBox textbox = (TextBox)args.Control;

            textbox.BackColor = ColorStylePicker.BackColor;
            textbox.ForeColor = ColorStylePicker.ForeColor;
            // Upper-case casing makes letters typed in lower case appear in upper case, as the hex
            // codes are shown.
            textbox.CharacterCasing = CharacterCasing.Upper;

            //
            // Validate range (hex)
            //
            var cmd = _assistant.GetColumnCommand(lead, args.Column);
            // The allowed range comes from the command for this lead and column. For accessories
            // the lead, and so the range, follows the category selected at that moment.
            Collector.SetControlRange(textbox, cmd);
        }
        /// <summary>
        /// Glacial List View After Cell Edit Handler.
        /// </summary>
        /// 
        /// <param name="source">Event sender.</param>
        /// <param name="args">GLVEmbeddedControlEventArgs</param>
        /// 
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            // The lead, row and column found here are the same triple that Linkage used for the
            // cell, so ValidateValue and SetValue reach the same variant.
            GLListView glListview = (GLListView)source;
            int lead = GetLeadByGlacialListView(glListview);
            int row = glListview.Items.IndexOf(args.Item);

            int col = args.Column;
            object eventObject = null;
            Control control = args.Control;
            // The cell being edited is read from the row by its column, so the column must already
            // exist in that row.
            GLVSubItem glvSub = args.Item.SubItems[col];
            // For every lead, text is read only when the editor's exact type is GTextBox. Any
            // other editor type, or a lead that matches no branch, sends null to validation.
            if (lead == LeadMisc) // Miscellanaeous Report Codes
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    eventObject = control.Text;
                }
            }
            else if (lead == LeadEmergency) // All Report Codes
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    eventObject = control.Text;
                }
            }
            else if (lead == LeadMainTrouble) // Main Troubles Report Codes
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    eventObject = control.Text;
                }
            }
            else if (lead == LeadArmDisarmUsers) // Arm / Disarm RC, users
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    eventObject = control.Text;
                }
            }
            else if (lead == LeadArmDisarmOther) // Arm / Disarm RC, other
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    eventObject = control.Text;
                }
            }
            else if (lead == LeadDetectors) // Detect report codes
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    eventObject = control.Text;
                }
            }
            else if (lead == LeadDetectorsAll)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    eventObject = control.Text;
                }
            }
            else if (lead == LeadKeypadCategory // Accessories
                     || lead == LeadZoneExpenderCategory
                     || lead == LeadOutputExpenderCategory
                     || lead == LeadSounderCategory
                     || lead == LeadReceiverCategory
                     || lead == LeadRemoteControlCategory
                     || lead == LeadPowerSupplyCategory
                     || lead == LeadVoiceModuleCategory
                     || lead == LeadBusExpanderCategory
                     || lead == LeadCobCategory)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    eventObject = control.Text;
                }
            }
            else if (lead == leadRepeaters)
            {
                if (control.GetType() == typeof(GTextBox))
                {
                    eventObject = ((GTextBox)control).Text;
                }
            }

            // The value is validated against this lead, row and column before anything is written.
            var validationResult = _assistant.ValidateValue(lead, row, col, eventObject);

            if (validationResult)
            {
                // Only a valid value is written to the configuration. An invalid value changes
                // nothing in it.
                _assistant.SetValue(lead, row, col, eventObject);
            }

            // The cell is colored by the result in both cases, so an invalid entry stays visible
            // and marked.
            Validator.SetColor(glvSub, validationResult);

            // The edited value is stored on the cell whether it was valid or not.
            _assistant.StoreSubItemValue(glvSub, eventObject);
        }
        /// <summary>
        /// Get configuration widgets groups.
        /// </summary>
        /// 
        /// <returns>List of Widgets Groups.</returns>
        /// 
        public List<TeldaNix.Configuration.Forms.Article.Group> GetGroupsArticle()
        {
            // The group numbering starts at 1 and is passed by reference to the overload, which
            // can move it on as it builds the groups.
            int groupIndex = 1;
            return GetGroupsArticle(ref groupIndex);
        }
    }
}
