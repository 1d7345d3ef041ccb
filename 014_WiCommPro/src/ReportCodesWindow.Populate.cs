/*
 * Populate rebuilds every report-code list in the window from the values held in a BankStorage.
 * The two button handlers close the window with an OK or a Cancel result. Each cell that shows a
 * code comes from Linkage, which gets a section number, a row index, a column index and the bank
 * item: the three numbers place the value and the item supplies it. Lists whose row count follows
 * the panel quantities get fresh rows on every call, while lists with fixed rows only have their
 * code cells replaced. The repeater and door lock tabs are shown or hidden before the lists are
 * filled, and all of it runs between SuspendLayout and ResumeLayout on _assistant.
 */
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using System;
using System.Windows.Forms;

namespace WiCommPro
{
    public partial class ReportCodesWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IPopup
    {
        /// <summary>
        /// Safe to call again with the same or another bank, because each call first empties or
        /// trims what the previous call added, so rows and cells never pile up. When _device is
        /// null nothing between the two layout calls runs, and every list keeps what it showed
        /// before.
        /// </summary>
        public void Populate(BankStorage Bank)
        {
            // Layout stays suspended through all the tab and list changes below. It is resumed at
            // the end, outside the _device check, so both paths resume it.
            _assistant.SuspendLayout(this);
            if (_device != null)
            {
                // Turns the zero-based loop counters into the one-based numbers shown in the first
                // cell of each generated row. For example, i = 0 is shown as "1".
                TeldaNix.Configuration.Services.SerializeTypeConvert intConverter = new TeldaNix.Configuration.Services.SerializeTypeConvert();

                // The lists for users, sirens, keypads, key fobs, detectors and door locks are rebuilt
                // from scratch below, one row per device, so they are emptied first. The fixed-row
                // lists (emergency, miscellaneous, troubles, other, outputs, repeater) are not
                // cleared, because their rows already exist; each loop first drops the code cells
                // an earlier call inserted, then inserts the sub-items again.
                glacialListViewWirlessSiren.Items.Clear();
                glacialListViewWirlessKeypad.Items.Clear();
                glacialListViewKeyfob.Items.Clear();
                glacialListViewDetectors.Items.Clear();
                glacialListViewDoorLock.Items.Clear();
                glacialListViewArmDisarmUsers.Items.Clear();

                // The repeater tab follows the bank's repeater allocation item. When VersionEnable
                // accepts it, the tab is inserted at position 10 unless it is already there;
                // otherwise it is removed if present. The Contains checks keep repeated calls from
                // adding the tab twice.
                if (VersionEnable(Bank.GetItem(VariantNames.Repeater.Allocated)))
                {
                    if (!tabControl1.TabPages.Contains(this.tabPageRepeater))
                        tabControl1.TabPages.Insert(10, this.tabPageRepeater);
                }
                else if (tabControl1.TabPages.Contains(this.tabPageRepeater))
                {
                    tabControl1.TabPages.Remove(this.tabPageRepeater);
                }

                //----------------------- DoorLock
                if (DeviceVer >= 1.04M && DeviceVer <= 3.79M)
                {
                    // The door lock tab is shown only for device versions from 1.04 through 3.79,
                    // both ends included. For example, 1.04 and 3.79 show it and 3.80 hides it. It
                    // is inserted at position 8 only when it is not already present.
                    if (!tabControl1.TabPages.Contains(this.tabPageDoorLock))
                        tabControl1.TabPages.Insert(8, this.tabPageDoorLock);
                }
                else
                {
                    // Outside that version range the tab is removed directly, without the Contains
                    // check the repeater branch uses.
                    tabControl1.TabPages.Remove(this.tabPageDoorLock);
                }
                //Emergency section
                foreach (GLVItem item in glacialListViewEmergency.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    // The while loop above strips every cell after the first, so only the row's
                    // own label survives from the previous call. IndexOf gives the row's position,
                    // which serves as the row index for both the name lookup and Linkage; every
                    // emergency cell uses section 3.
                    var indexItem = glacialListViewEmergency.Items.IndexOf(item);
                    GLVSubItem re_CycleSup = null;
                    GLVSubItem re_NoExit = null; 
                    // Looks up the bank variant name for section 3, this row and column 1. An
                    // empty result means the column does not apply, so re_CycleSup stays null and
                    // no cell is made for it.
                    var tag_CycleSup = GetVariantNameWithVersionValidation(3, indexItem,
                        1);
                    if (tag_CycleSup.Length > 0)
                        re_CycleSup = Linkage(3, indexItem,
                            1, 
                            Bank.GetItem(tag_CycleSup));
                    var tag_NoExit = GetVariantNameWithVersionValidation(3, indexItem,
                        2);
                    if (tag_NoExit.Length > 0)
                        re_NoExit = Linkage(3, indexItem,
                            2, 
                            Bank.GetItem(tag_NoExit));

                    // Cells are inserted only when they were created, column 1 at position 1 and
                    // column 2 at position 2, directly after the label.
                    if (re_CycleSup != null)
                        item.SubItems.Insert(1, re_CycleSup);
                    if (re_NoExit != null)
                        item.SubItems.Insert(2, re_NoExit);
                }
                //Miscellaneous section
                foreach (GLVItem item in glacialListViewMiscellanaeous.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    // The row position from IndexOf is the row index passed to both the name
                    // lookup and Linkage.
                    var indexItem = glacialListViewMiscellanaeous.Items.IndexOf(item);

                    // itemIndex holds the section number (1 for this list) and itemTagIndex the
                    // column. Both are set again before the second lookup, so the same block reads
                    // column 2.
                    var itemIndex = 1;
                    var itemTagIndex = 1;
                    var itemTagName = GetVariantNameWithVersionValidation(itemIndex, indexItem,
                        itemTagIndex);
                    if (itemTagName.Length > 0)
                    {
                        var itemSubItem = Linkage(itemIndex, indexItem,
                            itemTagIndex,
                            Bank.GetItem(itemTagName));
                        // The Linkage result is also checked for null before it is inserted, so a
                        // name that resolves but yields no cell leaves the row without that
                        // column.
                        if (itemSubItem != null)
                            item.SubItems.Insert(1, itemSubItem);
                    }
                    itemIndex = 1;
                    itemTagIndex = 2;
                    itemTagName = GetVariantNameWithVersionValidation(itemIndex, indexItem,
                        itemTagIndex);
                    if (itemTagName.Length > 0)
                    {
                        var itemSubItem = Linkage(itemIndex, indexItem,
                            itemTagIndex,
                            Bank.GetItem(itemTagName));
                        if (itemSubItem != null)
                            item.SubItems.Insert(2, itemSubItem);
                    }
                }
                //Main Troubles
                foreach (GLVItem item in glacialListViewMainTroubles.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    // IndexOf again supplies the row index used for this row's lookups.
                    var indexItem = glacialListViewMainTroubles.Items.IndexOf(item);

                    // Same two-column pattern as the miscellaneous list, using section number 4.
                    var itemIndex = 4;
                    var itemTagIndex = 1;
                    var itemTagName = GetVariantNameWithVersionValidation(itemIndex, indexItem,
                        itemTagIndex);
                    if (itemTagName.Length > 0)
                    {
                        var itemSubItem = Linkage(itemIndex, indexItem,
                            itemTagIndex,
                            Bank.GetItem(itemTagName));
                        if (itemSubItem != null)
                            item.SubItems.Insert(1, itemSubItem);
                    }

                    itemIndex = 4;
                    itemTagIndex = 2;
                    itemTagName = GetVariantNameWithVersionValidation(itemIndex, indexItem,
                        itemTagIndex);
                    if (itemTagName.Length > 0)
                    {
                        var itemSubItem = Linkage(itemIndex, indexItem,
                            itemTagIndex,
                            Bank.GetItem(itemTagName));
                        if (itemSubItem != null)
                            item.SubItems.Insert(2, itemSubItem);
                    }
                }
                //Users section
                for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                {
                    GLVItem item = new GLVItem();
                    // Each user row has four cells: the one-based number, then columns 1 to 3 of
                    // section 5. Variant names use i + 1, while Linkage gets the zero-based i. For
                    // example, i = 4 builds row "5" from user code 5's full name and its event and
                    // restore codes.
                    GLVSubItem user = new GLVSubItem(intConverter.ToString(i + 1));
                    // The user name is read with TagItemBehavior.Stored, while the event and
                    // restore codes use the plain GetItem overload.
                    GLVSubItem inGroup = Linkage(5, i, 1, Bank.GetItem(VariantNames.Codes.GetFullName(i + 1), TagItemBehavior.Stored));
                    GLVSubItem eventcode = Linkage(5, i, 2, Bank.GetItem(VariantNames.ReportCodes.Get_Users_EventCode(i + 1)));
                    GLVSubItem restorecode = Linkage(5, i, 3, Bank.GetItem(VariantNames.ReportCodes.Get_Users_RestoreCode(i + 1)));
                    item.SubItems.Add(user);
                    item.SubItems.Add(inGroup);
                    item.SubItems.Add(eventcode);
                    item.SubItems.Add(restorecode);
                    // The row is added to the list only after all four cells are attached.
                    this.glacialListViewArmDisarmUsers.Items.Add(item);
                }
                //ArmDisarmOther
                foreach (GLVItem item in glacialListViewArmDisarmOther.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    // Same two-column pattern as the emergency list, with section number 6 for the
                    // arm/disarm other rows.
                    var indexItem = glacialListViewArmDisarmOther.Items.IndexOf(item);
                    GLVSubItem cycleAlarm = null;
                    GLVSubItem cycleRestore = null;
                    var tag_CycleAlarm = GetVariantNameWithVersionValidation(6, indexItem,
                        1);
                    if (tag_CycleAlarm.Length > 0)
                        cycleAlarm = Linkage(6, indexItem,
                            1,
                            Bank.GetItem(tag_CycleAlarm));
                    var tag_CycleRestore = GetVariantNameWithVersionValidation(6, indexItem,
                        2);
                    if (tag_CycleRestore.Length > 0)
                        cycleRestore = Linkage(6, indexItem,
                            2,
                            Bank.GetItem(tag_CycleRestore));

                    if (cycleAlarm != null)
                        item.SubItems.Insert(1, cycleAlarm);
                    if (cycleRestore != null)
                        item.SubItems.Insert(2, cycleRestore);
                }
                //Detectors section
                int zonis = _device.Panel.Quantities.Zones + _device.Panel.Quantities.UOs;
                // Detector rows cover the zones and the UOs together, numbered on from one to the
                // other. For example, 32 zones and 8 UOs give 40 rows numbered 1 to 40, all read
                // through the same per-index detector names.
                for (int i = 0; i < zonis; i++)
                {
                    GLVItem item = new GLVItem();
                    GLVSubItem zone = new GLVSubItem(intConverter.ToString(i + 1));
                    // Column 1 is the zone label, read with TagItemBehavior.Stored. Columns 2 to
                    // 12 of section 7 are eleven report codes: alarm, trouble, bypass, tamper, low
                    // battery and confirmed alarm, each with its restore where one exists.
                    GLVSubItem zonelabel = Linkage(7, i, 1, Bank.GetItem(VariantNames.Zone.GetLabel(i + 1), TagItemBehavior.Stored));
                    GLVSubItem zonealarm = Linkage(7, i, 2, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(i + 1)));
                    GLVSubItem zoneareveal = Linkage(7, i, 3, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(i + 1)));
                    GLVSubItem zonetrobue = Linkage(7, i, 4, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(i + 1)));
                    GLVSubItem zonetroreve = Linkage(7, i, 5, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(i + 1)));
                    GLVSubItem zonebypass = Linkage(7, i, 6, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(i + 1)));
                    GLVSubItem zonetamper = Linkage(7, i, 7, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(i + 1)));
                    GLVSubItem zonetamperreve = Linkage(7, i, 8, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(i + 1)));
                    GLVSubItem zonelowbat = Linkage(7, i, 9, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(i + 1)));
                    GLVSubItem zonelowbatreve = Linkage(7, i, 10, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(i + 1)));
                    GLVSubItem confirmed = Linkage(7, i, 11, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Zone_Confirmed_Alarm(i + 1)));
                    GLVSubItem conrevealreve = Linkage(7, i, 12, Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Zone_Conf_Alarm_Restore(i + 1)));

                    // The cells are added in the same order as their Linkage column numbers, after
                    // the number cell, so each row ends up with thirteen cells. Reordering these
                    // Add calls would show a value under a column other than the one Linkage was
                    // given.
                    item.SubItems.Add(zone);
                    item.SubItems.Add(zonelabel);
                    item.SubItems.Add(zonealarm);
                    item.SubItems.Add(zoneareveal);
                    item.SubItems.Add(zonetrobue);
                    item.SubItems.Add(zonetroreve);
                    item.SubItems.Add(zonebypass);
                    item.SubItems.Add(zonetamper);
                    item.SubItems.Add(zonetamperreve);
                    item.SubItems.Add(zonelowbat);
                    item.SubItems.Add(zonelowbatreve);
                    item.SubItems.Add(confirmed);
                    item.SubItems.Add(conrevealreve);

                    this.glacialListViewDetectors.Items.Add(item);
                }
                foreach (GLVItem item in glacialListViewDetectorsOther.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    // IndexOf supplies the row index for this fixed list; section 11 is used for
                    // both of its code columns.
                    var indexItem = glacialListViewDetectorsOther.Items.IndexOf(item);

                    GLVSubItem detofflineitem1 = null;
                    GLVSubItem detofflineitem2 = null;
                    // When the name for column 1 is empty, detofflineitem1 stays null and the row
                    // gets no cell for it.
                    var tag_DetOffline_1 = GetVariantNameWithVersionValidation(11, indexItem,
                        1);
                    if (tag_DetOffline_1.Length > 0)
                        detofflineitem1 = Linkage(11, indexItem,
                            1, Bank.GetItem(tag_DetOffline_1));

                    var detRevealOnline1 = GetVariantNameWithVersionValidation(11, indexItem,
                        2);
                    if (detRevealOnline1.Length > 0)
                        detofflineitem2 = Linkage(11, indexItem,
                            2, Bank.GetItem(detRevealOnline1));

                    // Insertion follows the same rule as the other fixed lists: column 1 at
                    // position 1, column 2 at position 2.
                    if (detofflineitem1 != null)
                        item.SubItems.Insert(1, detofflineitem1);
                    if (detofflineitem2 != null)
                        item.SubItems.Insert(2, detofflineitem2);
                }
                //Wirless Keypads
                for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                {
                    GLVItem item = new GLVItem();
                    GLVSubItem kpNum = new GLVSubItem(intConverter.ToString(i + 1));
                    // Keypad rows always carry the number plus four section 8 codes in columns 1
                    // to 4: tamper, tamper restore, low battery and low battery restore.
                    GLVSubItem kp_temper = Linkage(8, i, 1, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_Temper(i + 1)));
                    GLVSubItem kp_restoretemper = Linkage(8, i, 2, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_TamperRestore(i + 1)));
                    GLVSubItem kp_battery = Linkage(8, i, 3, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBattery(i + 1)));
                    GLVSubItem kp_restorebattery = Linkage(8, i, 4, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBatteryResore(i + 1)));
                    GLVSubItem kp_loss = null;
                    GLVSubItem kp_restoreloss = null;
                    // Both loss cells are built when VersionEnable accepts either the loss name or
                    // the loss restore name for this keypad. A row therefore has five cells
                    // without them and seven with them.
                    if (VersionEnable(VariantNames.ReportCodes.Get_WirlessKeypad_Loss(i + 1)) || VersionEnable(VariantNames.ReportCodes.Get_WirlessKeypad_LossRestore(i + 1)))
                    {
                        kp_loss = Linkage(8, i, 5, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_Loss(i + 1)));
                        kp_restoreloss = Linkage(8, i, 6, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LossRestore(i + 1)));
                    }
                    item.SubItems.Add(kpNum);
                    item.SubItems.Add(kp_temper);
                    item.SubItems.Add(kp_restoretemper);
                    item.SubItems.Add(kp_battery);
                    item.SubItems.Add(kp_restorebattery);
                    // The same version test decides whether the loss cells are added, so they are
                    // appended exactly when they were built above.
                    if (VersionEnable(VariantNames.ReportCodes.Get_WirlessKeypad_Loss(i + 1)) || VersionEnable(VariantNames.ReportCodes.Get_WirlessKeypad_LossRestore(i + 1)))
                    {
                        item.SubItems.Add(kp_loss);
                        item.SubItems.Add(kp_restoreloss);
                    }
                    this.glacialListViewWirlessKeypad.Items.Add(item);
                }
                //Wirless Sirens
                for (int i = 0; i < _device.Panel.Quantities.WirelessSirens; i++)
                {
                    GLVItem item = new GLVItem();
                    GLVSubItem sirNum = new GLVSubItem(intConverter.ToString(i + 1));
                    // Siren rows use section 2 and always have seven cells: the number and six
                    // codes for tamper, low battery and loss, each followed by its restore.
                    GLVSubItem siren_temper = Linkage(2, i, 1, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_Temper(i + 1)));
                    GLVSubItem siren_restoretemper = Linkage(2, i, 2, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_TamperRestore(i + 1)));
                    GLVSubItem siren_battery = Linkage(2, i, 3, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBattery(i + 1)));
                    GLVSubItem siren_restorebattery = Linkage(2, i, 4, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBatteryResore(i + 1)));
                    GLVSubItem siren_loss = Linkage(2, i, 5, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_Loss(i + 1)));
                    GLVSubItem siren_restoreloss = Linkage(2, i, 6, Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LossRestore(i + 1)));
                    item.SubItems.Add(sirNum);
                    item.SubItems.Add(siren_temper);
                    item.SubItems.Add(siren_restoretemper);
                    item.SubItems.Add(siren_battery);
                    item.SubItems.Add(siren_restorebattery);
                    item.SubItems.Add(siren_loss);
                    item.SubItems.Add(siren_restoreloss);
                    this.glacialListViewWirlessSiren.Items.Add(item);
                }
                //Keyfobs
                for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
                {
                    GLVItem item = new GLVItem();
                    GLVSubItem fobNum = new GLVSubItem(intConverter.ToString(i + 1));
                    // Key fob rows use section 9: the label, read with TagItemBehavior.Stored,
                    // followed by the arm, disarm, low battery and low battery restore codes, six
                    // cells in all.
                    GLVSubItem fobname = Linkage(9, i, 1, Bank.GetItem(VariantNames.KeyFOB.GetLabel(i + 1), TagItemBehavior.Stored));
                    GLVSubItem fobarm = Linkage(9, i, 2, Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_Arm(i + 1)));
                    GLVSubItem fobdisarm = Linkage(9, i, 3, Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_Disarm(i + 1)));
                    GLVSubItem fob_battery = Linkage(9, i, 4, Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_LowBattery(i + 1)));
                    GLVSubItem fob_restorebattery = Linkage(9, i, 5, Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_LowBatteryRestore(i + 1)));
                    item.SubItems.Add(fobNum);
                    item.SubItems.Add(fobname);
                    item.SubItems.Add(fobarm);
                    item.SubItems.Add(fobdisarm);
                    item.SubItems.Add(fob_battery);
                    item.SubItems.Add(fob_restorebattery);
                    this.glacialListViewKeyfob.Items.Add(item);
                }
                //IO
                foreach (GLVItem item in glacialListViewIO.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    // The IO list uses section 10. The variable cycleAlarm holds column 1 and
                    // cyclesupevisory holds column 2, whatever their names suggest.
                    var indexItem = glacialListViewIO.Items.IndexOf(item);
                    GLVSubItem cycleAlarm = null;
                    GLVSubItem cyclesupevisory = null;
                    // The names for both IO columns are checked for an empty result before Linkage
                    // is called, as in the other fixed lists.
                    var tag_CycleSupervisory = GetVariantNameWithVersionValidation(10, indexItem,
                        1);
                    if (tag_CycleSupervisory.Length > 0)
                        cycleAlarm = Linkage(10, indexItem,
                            1,
                            Bank.GetItem(tag_CycleSupervisory));
                    var tag_RevealSupervisory = GetVariantNameWithVersionValidation(10, indexItem,
                        2);
                    if (tag_RevealSupervisory.Length > 0)
                        cyclesupevisory = Linkage(10, indexItem,
                            2,
                            Bank.GetItem(tag_RevealSupervisory));

                    if (cycleAlarm != null)
                        item.SubItems.Insert(1, cycleAlarm);
                    if (cyclesupevisory != null)
                        item.SubItems.Insert(2, cyclesupevisory);
                }
                //Door Lock
                for (int i = 0; i < this._device.Panel.Quantities.DoorLock; i++)
                {
                    // Door lock rows are built from the DoorLock quantity whether or not the door
                    // lock tab is currently shown. Each row uses section 12 and has five cells:
                    // the number, then low battery, its restore, loss and loss restore.
                    GLVItem item = new GLVItem();
                    GLVSubItem dlIndex = new GLVSubItem(intConverter.ToString(i + 1));

                    GLVSubItem dl_battery = Linkage(12, i, 1, 
                        Bank.GetItem(VariantNames.ReportCodes.Get_DoorLock_LowBattery(i + 1)));
                    GLVSubItem dl_restorebattery = Linkage(12, i, 2, 
                        Bank.GetItem(VariantNames.ReportCodes.Get_DoorLock_LowBatteryResore(i + 1)));
                    GLVSubItem dl_loss = Linkage(12, i, 3, 
                        Bank.GetItem(VariantNames.ReportCodes.Get_DoorLock_Loss(i + 1)));
                    GLVSubItem dl_lossrestore = Linkage(12, i, 4, 
                        Bank.GetItem(VariantNames.ReportCodes.Get_DoorLock_LossRestore(i + 1)));

                    item.SubItems.Add(dlIndex);
                    item.SubItems.Add(dl_battery);
                    item.SubItems.Add(dl_restorebattery);
                    item.SubItems.Add(dl_loss);
                    item.SubItems.Add(dl_lossrestore);
                    this.glacialListViewDoorLock.Items.Add(item);
                }
                //Repeater
                foreach (GLVItem item in glacialListViewRepeater.Items)
                {
                    while (item.SubItems.Count > 1) item.SubItems.RemoveAt(1);
                    // The repeater list is refreshed with section 13 even when its tab has been
                    // removed above, so its cells are ready if a later call shows the tab again.
                    var indexItem = glacialListViewRepeater.Items.IndexOf(item);

                    GLVSubItem itemalarm = null;
                    GLVSubItem itemalarmrestore = null;
                    // As in the other fixed lists, an empty name for column 1 or column 2 leaves
                    // that cell out of the row.
                    var tag_alarm = GetVariantNameWithVersionValidation(13, indexItem,
                        1);
                    if (tag_alarm.Length > 0)
                        itemalarm = Linkage(13, indexItem, 1, Bank.GetItem(tag_alarm));

                    var itemrestore = GetVariantNameWithVersionValidation(13, indexItem,
                        2);
                    if (itemrestore.Length > 0)
                        itemalarmrestore = Linkage(13, indexItem, 2, Bank.GetItem(itemrestore));

                    if (itemalarm != null)
                        item.SubItems.Insert(1, itemalarm);
                    if (itemalarmrestore != null)
                        item.SubItems.Insert(2, itemalarmrestore);
                }
            }

            // Ends the layout suspension begun at the start and runs whether or not _device was
            // set.
            _assistant.ResumeLayout(this);
        }

        #region Button Handlers

        /// <summary>
        /// Accepts the dialog only if every child control passes validation. On failure a warning
        /// box is shown and the window stays open for correction.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // determine Validate all child controls
            if (ValidateChildren())
            {
                // The result is set before Close, so whoever opened the window reads OK.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // Message text and title come from the application resources, and only an OK
                // button is offered.
                TeldaNix.Configuration.Forms.Dialogs.ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Closes without validating anything, so any values left in the child controls are not
        /// checked.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel is set before Close so the caller can tell this path apart from the OK path.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
