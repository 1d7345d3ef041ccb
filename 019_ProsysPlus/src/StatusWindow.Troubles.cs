/*
 * Turns the panel's status strings, held as values in a variant bank, into what the status window
 * shows: zone and partition status text, output active state, row colors, and a tree of current
 * troubles grouped by unit type. SetTroublesOnly drives the tree. It clears the tree, then calls
 * one reader per unit category. Each reader parses status strings into flag objects and appends
 * one sub-item per raised flag to a shared sub-item list. The caller then hands either that list
 * or a list of per-device nodes to one of two AddTroubleToView overloads. The two lists are
 * created once per rebuild and reused, so readers and caller must clear them between devices and
 * categories. Tree changes are marshalled to the UI thread with Invoke when needed, and most
 * readers log exceptions instead of passing them on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using GlacialComponents.Controls.GlacialTreeList;
using GlacialComponents.Controls.GlacialListView;
using CDICommonLib;
using TeldaNix.Configuration;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Engine;
using ProsysPlus.Properties;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ListView;
using Resources = ProsysPlus.Properties.Resources;

namespace ProsysPlus
{
    /// <summary>
    /// Summary description for StatusWindow.
    /// </summary>
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// יצירת מחרוזת טקסט מייצגת לאוסף מצב הזון
        /// יוצר פירוט הזונה
        /// יוצר מחרוזת טקסט המייצג את מצב הזונה
        /// </summary>
        /// <param name="item">אובייקט המכיל מידע אודות המצב של הקוד הנוכחי</param>
        /// <returns> מחרוזת טקסט בהתאם לפירוט המצב הנוכחי </returns>
        private string GetZoneStatusText(VariantItem item)
        {
            // The bank value is cast to string and parsed into zone flags. A value that is not a
            // string throws InvalidCastException here, and this method has no catch around it.
            StatusZoneArgs cmd = new StatusZoneArgs((string)item.Value);
            // Ready is the fallback text. It survives only when none of the flags tested below is
            // set.
            string text = Resources.ZONE_STATUS_READY_TEXT;
            // Flags are tested in a fixed priority order and the first one set wins. A zone with
            // both Tamper and Alarm set shows the tamper text, and one with both LowBattery and
            // Open shows the low battery text. Reordering these branches changes what users see
            // for zones with several flags raised.
            if (cmd.Tamper)
                text = Resources.ZONE_STATUS_TAMPER_TEXT;
            else if (cmd.Lost)
                text = Resources.ZONE_STATUS_LOST_TEXT;
            else if (cmd.Alarm)
                text = Resources.ZONE_STATUS_ALARM_TEXT;
            else if (cmd.Arm)
                text = Resources.ZONE_STATUS_ARM_TEXT;
            else if (cmd.CommunicationTrouble)
                text = Resources.ZONE_STATUS_COMM_TROUBLE_TEXT;
            else if (cmd.Trouble)
                text = Resources.ZONE_STATUS_TROUBLE_TEXT;
            else if (cmd.Bypass)
                text = Resources.ZONE_STATUS_BYPASS_TEXT;
            else if (cmd.LowBattery)
                text = Resources.ZONE_STATUS_LOW_BATTERY_TEXT;
            else if (cmd.SoakTest)
                text = Resources.ZONE_STATUS_SOAK_TEST_TEXT;
            else if (cmd.Open)
                text = Resources.ZONE_STATUS_OPEN_TEXT;
            else if (cmd.Hours24)
                text = Resources.ZONE_STATUS_24_HOURS_TEXT;
            else if (cmd.NotUsed)
                text = Resources.ZONE_STATUS_NOT_USED_TEXT;
            return text;
        }

        /// <summary>
        /// מחזיר את אובייקט המהווה את מפת הארגומנטים של מצב החוצץ
        /// </summary>
        /// <param name="item">אובייקט(תג) בזיכרון המדומה (בנק) המייצג את מצב החוצץ הנוכחי</param>
        /// <returns> אובייקט מייצג את מצב החוצץ הנוכחי </returns>
        private StatusPartitionArgs GetPartitionStatus(VariantItem item)
        {
            // Parses a partition's status string into flags. SetPartitionStatusText,
            // UpdateStatusTroubleLedIcon and the partition branch of SetTroubleStatus all read the
            // partition bits from such an object.
            StatusPartitionArgs ret = new StatusPartitionArgs((string)item.Value);
            return ret;
        }

        /// <summary>
        /// מעדכן את פרטי מצב החוצץ שכל חוצץ בממשק המשתמש 
        /// מעדכן את הסטטוס הרלוונטי בממשק המתשמש, בהתאם לצבע, פונט, מחרוזת טקסט, אייקון וכו
        /// </summary>
        /// <param name="glv_subitem">המחשת התצוגה של המצב הנוכחי לגבי החוצץ</param>
        /// <param name="item">אובייקט(תג) בזיכרון המדומה (בנק) המייצג את מצב החוצץ הנוכחי</param>
        private void SetPartitionStatusText(GLVSubItem glv_subitem, VariantItem item)
        {
            // Before display settings are applied, the text defaults to not-ready for a partition
            // that exists and to not-available for one that does not.
            StatusPartitionArgs cmd = GetPartitionStatus(item);

            // Set Not Ready (Partition Exists) Or Not Available (Partition Does Not Exist)
            string text = (cmd.Exists) ? Resources.PARTITION_STATUS_NOT_READY_TEXT : Resources.PARTITION_STATUS_NOT_AVALIABLE_TEXT;
            // Color and font start at the window's defaults. They are passed by ref together with
            // the text to SetPartitionDisplaySettings, which may replace any of them; whatever it
            // leaves is what the row shows.
            Color fore_color = ColorStylePicker.ForeColor;
            // The new Font is derived from the form's own Font, so the row keeps the window's
            // family and size and only the style can differ.
            Font sFont = new Font(Font, FontStyle.Regular);
            // The command offset is used as the one-based partition number, so offset 1 selects
            // LED element 0. An offset of zero, or one above the LED array's length, throws when
            // indexing on the next line.
            int partitionNumber = _assistant.GetCommand(item.VariantName).Offset;
            Led led_control = _partitionLedControl[partitionNumber - 1];
            // The partition's LED control is handed over together with the by-ref text, color and
            // font. The values that come back are then copied onto the sub-item below.
            SetPartitionDisplaySettings(cmd, ref text, ref fore_color, ref sFont, led_control);
            // Logs the raw status string next to the final display text, which are the two values
            // to compare when a partition shows an unexpected state.
            _ralnotixLoggingClass.DrvLog.Debug($"partition (Update in GUI - Led control) {partitionNumber}: {item.Value}, Display in GUI: {text}, ", FunctionName(MethodBase.GetCurrentMethod().Name));
            // The three properties are assigned only after every setting has been computed, so the
            // sub-item is written once per update.
            glv_subitem.Text = text;
            glv_subitem.ForeColor = fore_color;
            glv_subitem.Font = sFont;
        }


        /// <summary>
        /// מחזיר את אובייקט המהווה את מפת הארגומנטים של מצב היציאה
        /// </summary>
        /// <param name="item">אובייקט(תג) בזיכרון המדומה (בנק) המייצג את מצב היציאה הנוכחי</param>
        /// <returns> אובייקט מייצג את מצב היציאה הנוכחי </returns>
        private StatusUOArgs GetOutputStatus(VariantItem item)
        {
            // Parses an output's status string into flags. The Active flag of the result drives
            // the row text in SetUOStatusText and the context menu in SetTroubleStatus.
            StatusUOArgs ret = new StatusUOArgs((string)item.Value);
            return ret;
        }

        /// <summary>
        /// מעדכן את פרטי מצב היציאה שכל יציאה בממשק המשתמש 
        /// מעדכן את הסטטוס הרלוונטי בממשק המתשמש, בהתאם לצבע, פונט, מחרוזת טקסט, אייקון וכו
        /// </summary>
        /// <param name="glv_subitem">המחשת התצוגה של המצב הנוכחי לגבי היציאה</param>
        /// <param name="item">אובייקט(תג) בזיכרון המדומה (בנק) המייצג את מצב היציאה הנוכחי</param>
        private void SetUOStatusText(GLVSubItem glv_subitem, VariantItem item)
        {
            FunctionName("SetUOStatusText");
            StatusUOArgs cmd = GetOutputStatus(item);
            // These starting values never reach the row: SetUODisplaySettings assigns text, color
            // and font on both of its branches.
            string text = Resources.ACTIVE_TEXT;
            Color fore_color = ColorStylePicker.ForeColor;
            Font sFont = new Font(Font, FontStyle.Regular);
            // The display values come back by ref and are then applied to the list sub-item in one
            // place.
            SetUODisplaySettings(cmd, ref text, ref fore_color, ref sFont);
            glv_subitem.Text = text;
            glv_subitem.ForeColor = fore_color;
            glv_subitem.Font = sFont;
        }


        /// <summary>
        /// הגדרת אפשרויות תצוגה
        /// </summary>
        /// <param name="status">אובייקט מייצג את המצב הנוכחי של היציאה</param>
        /// <param name="text">מחרוזת המייצגת את המצב הנוכחי של היציאה</param>
        /// <param name="fore_color">צבע שיוגדר לטובת מצב היציאה</param>
        /// <param name="font">פריט טיפוגרפי העלול להשתנות לטובת מצב היציאה הנוכחי</param>
        private void SetUODisplaySettings(StatusUOArgs status, ref string text, ref Color fore_color, ref Font font)
        {
            // A null status is handled like an inactive output, so it gets the deactive text and a
            // regular font instead of throwing.
            if (status != null && status.Active)
            {
                text = Resources.ACTIVE_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                // Bold marks an active output. The foreground color is the same in both branches,
                // so the text and font weight are the only visible differences.
                font = new Font(Font, FontStyle.Bold);
            }
            else
            {
                text = string.Empty;
                text = Resources.DEACTIVE_TEXT;

                fore_color = ColorStylePicker.ForeColor;
                font = new Font(Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// מעדכן את צבע רקע הפריט הקיים בממשק המשתמש
        /// </summary>
        /// <param name="lead">מזהה השונות</param>
        /// <param name="row">מזהה השורה</param>
        /// <param name="backcolor">צבע הרקע הרלוונטי</param>
        private void ChangeListItemBackColor(int lead, int row, Color backcolor)
        {
            // A lead with no view yields null and ends in the early return below. A view that is
            // not a GLListView would instead throw on this cast.
            GLListView sv = (GLListView)GetGlacialViewByLead(lead);
            if (sv == null)
                return;
            // row must be a valid index into the view's items; the method does not check it.
            GLVItem item = sv.Items[row];
            item.BackColor = backcolor;
            // Every sub-item is given the same color as the item, so the whole row, all columns
            // included, ends up in one background color.
            foreach (GLVSubItem subitem in item.SubItems)
                subitem.BackColor = backcolor;
        }

        /// <summary>
        /// Empties the troubles tree before a rebuild, running the clear on the UI thread when
        /// called from another thread. Any exception is logged and swallowed, so SetTroublesOnly
        /// carries on with the rebuild even if clearing fails.
        /// </summary>
        private void ClearTreeTroubles()
        {
            try
            {
                // The clear is skipped when the tree is already empty, which also avoids a
                // cross-thread Invoke that would have nothing to do.
                if (glacialTreeTroubles.Nodes.Count > 0)
                    if (glacialTreeTroubles.InvokeRequired)
                    {
                        // Invoke waits until the UI thread has cleared the nodes, so the category
                        // nodes added afterwards by SetTroublesOnly land in an empty tree.
                        glacialTreeTroubles.Invoke((MethodInvoker)delegate ()
                        {
                            glacialTreeTroubles.Nodes.Clear();
                        });
                    }
                    else
                        glacialTreeTroubles.Nodes.Clear();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// משמש לניקוי ויצירת מידע לגבי מצב היציאות - תקלות בלבד
        /// </summary>
        private void SetOutputTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            // An exception stops the loop and is logged here. Nodes added before the failure stay
            // in gtl_nodes, and the outputs after it are not read.
            try
            {
                if (gtl_subitems != null)
                {
                    // Bank names number outputs from one while i counts from zero, so i = 0 reads
                    // output 1.
                    for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
                    {
                        StatusOutput cmd = new StatusOutput((string)_assistant.Bank.GetItem(VariantNames.Status.GetOutput(i + 1)).Value);
                        if (gtl_subitems.Count > 0)
                        {
                            // The label comes from stored values. The node text is the one-based
                            // number, a dot and the label; for example, index 0 with label "Door"
                            // becomes "1. Door".
                            VariantItem label = _assistant.Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1),TagItemBehavior.Stored);
                            GTLTreeNode gtl_node = GenerateTroubleNode($"{i + 1}. {(string)label.Value}", gtl_subitems);
                            gtl_nodes.Add(gtl_node);
                        }
                        // Cleared on every pass so that one output's sub-items never end up under
                        // the next output's node.
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }


        /// <summary>
        /// משמש לניקוי ויצירת מידע לגבי מצב סירנות - תקלות בלבד
        /// </summary>
        private void SetSirenTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            // Collects siren troubles one siren at a time into the shared sub-item list. Each
            // siren with at least one trouble becomes a node titled with its one-based number.
            try
            {
                if (gtl_subitems != null)
                {
                    for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
                    {
                        // Siren i is read from status variant i + 1. Each flag set below adds one
                        // sub-item, in the order of these checks, which is the order the entries
                        // appear under the siren's node.
                        StatusSirenArgs cmd = new StatusSirenArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GetSiren(i + 1)).Value);
                        if (cmd.BoxTamper)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                        if (cmd.BatteryLoad)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BATTERY_LOAD_TEXT));
                        // Radio low battery is reported only when _bank is present. With a null
                        // _bank the flag is ignored for every siren.
                        if (cmd.RadioLowBatteryTrouble && _bank!=null)
                        {
                            // The wireless sirens allocation value is converted to text and
                            // trimmed. It is then used as the Value of an AllocationAccessory,
                            // which is queried per siren.
                            string bit_collection_val = ((object)_bank.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value).ToString().Trim();
                            AllocationAccessory allocationAccessory = new AllocationAccessory() { Value =  bit_collection_val  };
                            // IsExists takes the zero-based index i, while the status and label
                            // use i + 1. A siren present in the allocation gets the radio low
                            // battery text; any other siren gets the plain low battery text.
                            if (allocationAccessory.IsExists(i))
                                gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_RADIO_LOW_BATTERY));
                            else
                                gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                        }
                        if (cmd.SpeakerLowBatteryTrouble) 
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SPEAKER_LOW_BATTERY));
                        if (cmd.CommunicationTrouble) 
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NO_COMMUNICATION_WITH_ACCESSORY));
                        if (cmd.ProximityTamper)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_PROXIMITY_TAMPER_TEXT));
                        if (cmd.AuxTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AUX_TROUBLE_TEXT));
                        if (cmd.SpeakerFlt)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SPEAKER_FAULT_TEXT));
                        if (cmd.ChargeTrouble) 
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_CHARGE_TROUBLE_TEXT));
                        if (cmd.Invalid) 
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_INVALID_TEXT));
                        // When LowBattery and RadioLowBatteryTrouble are both set on a siren
                        // outside the wireless allocation, the low battery text is listed twice
                        // under that siren.
                        if (cmd.LowBattery) 
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                        if (cmd.Lost) 
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOST));

                        // Only sirens with at least one trouble get a node. Its title uses the
                        // sounder label stored for number i + 1; for example, index 2 becomes "3.
                        // " followed by that label.
                        if (gtl_subitems.Count > 0)
                        {
                            VariantItem labelVariantItem = _assistant.Bank.GetItem(VariantNames.Sounders.GetLabel(i + 1), TagItemBehavior.Stored);

                            GTLTreeNode gtl_node = GenerateTroubleNode($"{i + 1}. {(string)labelVariantItem.Value}", gtl_subitems);
                            gtl_nodes.Add(gtl_node);
                        }
                        // Emptying the list here keeps each siren's node limited to its own
                        // troubles, because the same list is filled again on the next pass.
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under this method's name. The siren category then shows
                // only the nodes collected before the failure.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// משמש לניקוי ויצירת מידע לגבי מצב מקלדות - תקלות בלבד
        /// </summary>
        private void SetKeypadTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            // Builds one node per keypad that reports a trouble. The loop runs over
            // Quantities.KeyPads and reads keypad i + 1.
            try
            {
                if (gtl_subitems != null)
                {
                    for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                    {
                        // Four keypad flags are checked. Communication trouble uses the module
                        // communication text here, not the accessory text that sirens use.
                        StatusKPArgs cmd = new StatusKPArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GetKeypad(i + 1)).Value);
                        if (cmd.LowBatteryTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                        if (cmd.CommunicationTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                        if (cmd.BoxTamper)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                        if (cmd.Lost)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOST));

                        // A keypad with no raised flag adds no node, so a healthy keypad is absent
                        // from the tree.
                        if (gtl_subitems.Count > 0)
                        {

                            // The node title is the keypad's stored label prefixed by its
                            // one-based number.
                            VariantItem labelVariantItem = _assistant.Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1), TagItemBehavior.Stored);
                            GTLTreeNode gtl_node = GenerateTroubleNode($"{i + 1}. {(string)labelVariantItem.Value}", gtl_subitems);
                            gtl_nodes.Add(gtl_node);
                        }
                        // Resets the shared list before the next keypad is read.
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// משמש לניקוי ויצירת מידע לגבי מצב שלטים - תקלות בלבד
        /// </summary>
        private void SetKeyFobTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    // Loops over key fobs numbered from one. Low battery is the only trouble
                    // reported for them.
                    for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
                    {
                        StatusKFArgs cmd = new StatusKFArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GetKeyfob(i + 1)).Value);
                        if (cmd.LowBatteryTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));

                        if (gtl_subitems.Count > 0)
                        {

                            // Key fob nodes take their title from the stored full name of code i +
                            // 1 rather than from a label variant, so fob n is shown under the name
                            // kept for code n.
                            VariantItem full_nameVariantItem = _assistant.Bank.GetItem(VariantNames.Codes.GetFullName(i + 1), TagItemBehavior.Stored);
                            GTLTreeNode gtl_node = GenerateTroubleNode($"{i + 1}. {(string)full_nameVariantItem.Value}", gtl_subitems);
                            gtl_nodes.Add(gtl_node);
                        }
                        // Resets the shared list so the next fob starts with no entries.
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// משמש לניקוי ויצירת מידע לגבי מצב ציוד קצה - תקלות בלבד
        /// </summary>
        private void SetDetectorsTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    // The zone count is read once before the loop. Zones 1 to len are checked in
                    // order, so the nodes appear in zone order.
                    int len = _device.Panel.Quantities.Zones;
                    for (int i = 0; i < len; i++)
                    {
                        // Only four zone flags count as troubles here. States such as alarm, open
                        // or bypass, which GetZoneStatusText shows, never appear in the tree.
                        StatusZoneArgs cmd = new StatusZoneArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GetZone(i + 1)).Value);
                        if (cmd.LowBattery)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                        if (cmd.Lost)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOST));
                        if (cmd.CommunicationTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NO_COMMUNICATION));
                        if (cmd.SoakTest)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SOAK_TEST));

                        if (gtl_subitems.Count > 0)
                        {
                            // The node title uses the zone's stored label; for example, zone index
                            // 4 labeled "Hall" becomes "5. Hall".
                            VariantItem labelVarItem = _assistant.Bank.GetItem(VariantNames.Zone.GetLabel(i + 1), TagItemBehavior.Stored);
                            GTLTreeNode gtl_node = GenerateTroubleNode($"{i + 1}. {(string)labelVarItem.Value}", gtl_subitems);
                            gtl_nodes.Add(gtl_node);
                        }
                        // The list is reused on every pass, so without this the troubles of one
                        // zone would appear again under every later zone that has a trouble.
                        gtl_subitems.Clear(); // Important to Clear!!!!! Do Not Delete!!
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged. Zones after the failing one are not checked during this
                // rebuild.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// משמש לניקוי ויצירת מידע לגבי מצב המערכת (תקלות בלבד)
        /// </summary>
        private void AddTroubleToView(List<GTLSubItem> gtl_subitems, string nodeText)
        {
            // A single node built from a flat list of trouble sub-items, used for units that have
            // no per-device level, such as the main system.
            GTLTreeNode gtl_node;
            // An empty list adds nothing, so a category without troubles does not appear in the
            // tree at all.
            if (gtl_subitems.Count > 0)
            {
                // The whole list goes under one node titled with the category text. The caller
                // clears the list after this returns.
                gtl_node = GenerateTroubleNode(nodeText, gtl_subitems);
                // The node is inserted on the UI thread through Invoke when this runs on another
                // thread, and directly otherwise.
                if (glacialTreeTroubles.InvokeRequired)
                    glacialTreeTroubles.Invoke((MethodInvoker)delegate () { glacialTreeTroubles.Nodes.Add(gtl_node); });
                else
                    glacialTreeTroubles.Nodes.Add(gtl_node);
            }
        }

        /// <summary>
        /// משמש לניקוי ויצירת מידע לגבי מצב המערכת (תקלות בלבד)
        /// </summary>
        private void AddTroubleToView(List<GTLTreeNode> gtl_nodes, string nodeText)
        {
            GTLTreeNode gtl_node;
            // A category with no troubled device is skipped, so no empty heading appears.
            if (gtl_nodes.Count > 0)
            {
                // A heading node with the category text receives each device node as a child. This
                // gives category, numbered device, then trouble entries under each device.
                gtl_node = new GTLTreeNode(nodeText);
                foreach (var item in gtl_nodes)
                    gtl_node.Nodes.Add(item);
                // Insertion is marshalled the same way as in the sub-item overload, so both
                // overloads can be called from any thread.
                if (glacialTreeTroubles.InvokeRequired)
                    glacialTreeTroubles.Invoke((MethodInvoker)delegate () { glacialTreeTroubles.Nodes.Add(gtl_node); });
                else
                    glacialTreeTroubles.Nodes.Add(gtl_node);
            }
        }

        /// <summary>
        /// Rebuilds the troubles tree from scratch. Categories are added in the order of the calls
        /// below, which is the top-to-bottom order of their headings in the tree.
        /// </summary>
        private void SetTroublesOnly()
        {
            // Clearing first makes a refresh replace the tree rather than append to it, so calling
            // this twice in a row gives the same tree as calling it once.
            ClearTreeTroubles();

            // need to be initializing for for Grid.
            List<GTLTreeNode> gtl_nodes = new List<GTLTreeNode>();
            // Both lists are shared by all the readers below. Single-unit readers fill
            // gtl_subitems and are followed by the sub-item overload of AddTroubleToView;
            // multi-unit readers fill gtl_nodes and are followed by the node overload.
            List<GTLSubItem> gtl_subitems = new List<GTLSubItem>();

            SetSystemTroublesOnly(ref gtl_subitems, ref gtl_nodes);
            // Clearing right after the add keeps system troubles out of the first detector node
            // built next.
            AddTroubleToView(gtl_subitems, Resources.UNIT_SYSTEM_TEXT); gtl_subitems.Clear();

            SetDetectorsTroublesOnly(ref gtl_subitems, ref gtl_nodes);
            // Detector nodes go under a single heading. The list is then emptied before the key
            // fob reader starts adding its own nodes.
            AddTroubleToView(gtl_nodes, Resources.UNIT_DETECTOR_TEXT); gtl_nodes.Clear();

            SetKeyFobTroublesOnly(ref gtl_subitems, ref gtl_nodes);
            AddTroubleToView(gtl_nodes, Resources.UNIT_KEYFOB_TEXT); gtl_nodes.Clear();

            SetKeypadTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			AddTroubleToView(gtl_nodes, Resources.UNIT_KEYPAD_TEXT); gtl_nodes.Clear();

            SetSirenTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			AddTroubleToView(gtl_nodes, Resources.UNIT_SIREN_TEXT); gtl_nodes.Clear();

            SetOutputTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			AddTroubleToView(gtl_subitems, Resources.UNIT_IO_TEXT); gtl_subitems.Clear();

            // GSM, COB, long range radio and IP are single modules, so each one is shown as one
            // node of troubles titled with its unit text.
            SetGSMTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			AddTroubleToView(gtl_subitems, Resources.UNIT_GSM_TEXT); gtl_subitems.Clear();

            SetCobTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			AddTroubleToView(gtl_subitems, Resources.UNIT_COB_TEXT); gtl_subitems.Clear();

            SetLRTModuleTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			AddTroubleToView(gtl_subitems, Resources.UNIT_LRT_TEXT); gtl_subitems.Clear();

            SetIPTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			AddTroubleToView(gtl_subitems, Resources.UNIT_IP_TEXT); gtl_subitems.Clear();

            SetVoiceModuleTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			// The voice module is a single unit, but its reader wraps its troubles in a labeled
			// node. It therefore goes through the node overload and appears as a heading with one
			// child.
			AddTroubleToView(gtl_nodes, Resources.UNIT_VOICE_MODULE_TEXT); gtl_nodes.Clear();

            // The readers from here on each loop over a counted set of devices from the panel
            // quantities, adding one numbered node per device that has troubles.
            SetZoneExpanderTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			AddTroubleToView(gtl_nodes, Resources.UNIT_ZONE_EXPANDER_TEXT); gtl_nodes.Clear();

            SetBusExpanderTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			AddTroubleToView(gtl_nodes, Resources.UNIT_BUS_EXPANDER_TEXT); gtl_nodes.Clear();

            SetOutputExpanderTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			AddTroubleToView(gtl_nodes, Resources.UNIT_OUTPUT_EXPANDER_TEXT); gtl_nodes.Clear();

            SetPowerSupplyTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			AddTroubleToView(gtl_nodes, Resources.UNIT_POWER_SUPPLY_TEXT); gtl_nodes.Clear();

            SetWirelessModuleTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			AddTroubleToView(gtl_nodes, Resources.UNIT_WIRELESS_MODULE_TEXT); gtl_nodes.Clear();

            SetKeyReaderTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			AddTroubleToView(gtl_nodes, Resources.UNIT_KEY_READER_TEXT); gtl_nodes.Clear();
        }

        /// <summary>
        /// משמש לניקוי ויצירת מידע בנוגע לאיקנ
        /// </summary>
        private void UpdateStatusTroubleLedIcon()
        {
            // Scans the partitions for a trouble bit and passes the combined result to
            // _device.FireSystemStatusTroublesChanged.
            try
            {
                // Starts false, so a panel with zero partitions reports no trouble.
                bool status_trouble_bits = false;
                int len = _device.Panel.Quantities.Partitions;
                for (int i = 0; i < len; i++)
                {
                    // With no bank the method returns before firing, so the device receives no
                    // value at all during this call rather than false.
                    if (_bank == null)
                        return;
                    VariantItem v = _bank.GetItem(VariantNames.Status.GetPartition(i + 1));
                    // A partition whose status item is missing is skipped and counts as having no
                    // trouble.
                    if (v != null)
                    {
                        StatusPartitionArgs cmd = GetPartitionStatus(v);
                        if (cmd.Trouble)
                        {
                            status_trouble_bits = true;
                            // One troubled partition is enough. With troubles on partitions 2 and
                            // 4, the scan stops at partition 2 and reports true.
                            break;
                        }
                    }
                }
                _device.FireSystemStatusTroublesChanged(status_trouble_bits);
            }
            catch (Exception ex)
            {
                // A failure is logged and the device receives no update from this call.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Applies one status item to a row of the partition or output list. It stores the parsed
        /// args in the row's Tag, updates the context menu when that row is the selected one, and
        /// colors rows of units that do not exist with the read-only color. Other leads are
        /// ignored.
        /// </summary>
        private void SetTroubleStatus(int lead, int row, VariantItem item)
        {
            //Get the Lead Item
            if (lead == LEAD_PARTITION)
            {
                // Get the listview cotnains this item
                GLListView gLV = (GLListView)GetGlacialViewByLead(lead);

                // If the list view cannot be found the row is left alone, but the trouble
                // indicator is still refreshed after this block.
                if (gLV != null)
                {
                    // Get the row Item
                    GLVItem glvItem = gLV.Items[row];

                    // Keeping the parsed args in the row's Tag ties each row to the latest status
                    // applied to it.
                    StatusPartitionArgs cmd = new StatusPartitionArgs((string)item.Value);
                    // Save the entry args in the item tag
                    glvItem.Tag = cmd;

                    // arm/disarm button available only for the selected item
                    GLVItem selected = null;
                    // Only the first selected item is used, so with several rows selected the menu
                    // follows the first of them.
                    if (gLV.SelectedItems.Count > 0)
                    {
                        selected = gLV.SelectedItems[0];
                    }

                    // The menu changes only when this update is for the selected row. Updates for
                    // other rows leave it as it is, so it keeps matching the selection.
                    if (selected != null && gLV.Items.IndexOf(selected) == row)
                    {
                        // An armed or home-stay partition offers disarm, enabled by the user's
                        // disarm right. Any other state offers arm, enabled by the arm right.
                        if (cmd.Armed || cmd.HomeStay)
                        {
                            toolStripMenuItemPartitionArmDisarm.Text = Resources.DISARM_TEXT;
                            toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Disarm;
                        }
                        else
                        {
                            toolStripMenuItemPartitionArmDisarm.Text = Resources.ARM_TEXT;
                            toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Arm;
                        }
                    }

                    // Change the item background according its exists property
                    ChangeListItemBackColor(lead, row, (cmd.Exists) ? ColorStylePicker.BackColor : ColorStylePicker.ReadOnlyColor);
                }
                // Set Icon / System Status Trouble        
                UpdateStatusTroubleLedIcon();
            }
            else if (lead == LEAD_UO)
            {
                // The output branch follows the same steps as the partition branch but does not
                // refresh the trouble indicator.
                GLListView gLV = (GLListView)GetGlacialViewByLead(lead);
                // Generate the status argument 

                if (gLV != null)
                {

                    // Get the row Item
                    GLVItem glvItem = gLV.Items[row];

                    // Output args are parsed from the item's value and kept in the row's Tag, just
                    // as partition args are.
                    StatusUOArgs cmd = new StatusUOArgs((string)item.Value);
                    // Save the entry args in the item tag
                    glvItem.Tag = cmd;

                    // active/deactive button available only for the selected item
                    GLVItem selected = null;
                    if (gLV.SelectedItems.Count > 0)
                    {
                        selected = gLV.SelectedItems[0];
                    }

                    if (selected != null && gLV.Items.IndexOf(selected) == row)
                    {
                        // When the output is active the active menu item gets its text and enabled
                        // state; otherwise the deactive item does. Both are enabled from the
                        // user's UO right.
                        if (cmd.Active)
                        {
                            toolStripMenuItemUOActive.Text = Resources.ACTIVE_TEXT;
                            toolStripMenuItemUOActive.Enabled = _access_rights.User.UO;
                        }
                        else
                        {
                            toolStripMenuItemUODeactive.Text = Resources.DEACTIVE_TEXT;
                            toolStripMenuItemUODeactive.Enabled = _access_rights.User.UO;
                        }
                    }
                    // Change the item background according its exists property
                    ChangeListItemBackColor(lead, row, (cmd.Exists) ? ColorStylePicker.BackColor : ColorStylePicker.ReadOnlyColor);
                }
            }
        }

        /// <summary>
        /// Binds a control to a bank item. Controls implementing ICDI get the zone status and a
        /// tooltip and are linked through their Tag. All other controls get a range, a value, a
        /// color and validation, and are linked directly.
        /// </summary>
        private void Linkage(System.Windows.Forms.Control control, VariantItem item)
        {
            try
            {
                // If no account disable the control
                if (item == null)
                {
                    // With a null item a detector control is hidden and the method returns. Any
                    // other control is only colored as invalid.
                    if (_assistant.InboundInterface(control, typeof(ICDI)))
                    {
                        control.Visible = false;
                        return;
                    }
                    else
                        Validator.SetColor(control, false);
                }
                
                // The ICDI check decides both how the control is filled and what is linked: for
                // detectors the bank item is linked to control.Tag rather than to the control
                // itself.
                if (_assistant.InboundInterface(control, typeof(ICDI)))
                {
                    SetZoneStatus((ICDI)control, item);
                    // Link both, Bank and Control.
                    _assistant.Linkage(control.Tag, item);
                }
                else
                {
                    // The range from the item's command is set before the value. If
                    // SetControlValue reports failure, the control is colored invalid instead of
                    // taking the assistant's color for the item.
                    Command cmd = _assistant.GetCommand(item);
                    Collector.SetControlRange(control, cmd);
                    if (Collector.SetControlValue(control, item))
                        _assistant.SetColor(control, item);
                    else
                        Validator.SetColor(control, false);
                                       
                    // The handler is removed before it is added, so linking the same control again
                    // leaves one OnControlValidating subscription, not two. Removing a handler
                    // that was never added has no effect.
                    control.CausesValidation = true;
                    control.Validating -= new CancelEventHandler(OnControlValidating);
                    control.Validating += new CancelEventHandler(OnControlValidating);
                    // Link both, Bank and Control.
                    _assistant.Linkage(control, item);
                }

                // Tooltips are set only for detector controls, after their status and link are in
                // place.
                if (_assistant.InboundInterface(control, typeof(ICDI)))
                    SetDetectorTootTip(control, item);
            }
            catch (Exception ex)
            {
                // Any failure while linking is logged and swallowed, so the caller continues
                // normally after a bad item.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Main unit troubles, read from the system status.
        /// </summary>
        private void SetSystemTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            // Reads the single system status string once. Each raised flag adds one sub-item to
            // the list, which the caller shows as one flat node under the system heading.
            try
            {
                if (gtl_subitems != null)
                {
                    // A missing system item makes .Value throw; the exception is caught below and
                    // the system category stays empty.
                    StatusSystemArgs cmd = new StatusSystemArgs((string)_assistant.Bank.GetItem(VariantNames.Status.System).Value);
                    if (cmd.LowBatteryTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                    if (cmd.ACTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AC_TEXT));
                    if (cmd.PhoneLineTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_PHONE_LINE_TEXT));
                    if (cmd.ClockTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_CLOCK_TEXT));
                    // The three report troubles are checked separately, so each one set adds its
                    // own entry.
                    if (cmd.MS1ReportTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MS1_REPORT_TEXT));
                    if (cmd.MS2ReportTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MS2_REPORT_TEXT));
                    if (cmd.MS3ReportTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MS3_REPORT_TEXT));
                    if (cmd.BoxTamper)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BOX_TAMPER_TEXT));
                    if (cmd.JammingTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_JAMMING_TEXT));
                    if (cmd.AuxTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AUX_TROUBLE_TEXT));
                    if (cmd.Rs485BusTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BUS_TEXT));
                    if (cmd.BellTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BELL_TEXT));
                    if (cmd.BellTamper)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BELL_TAMPER_TEXT));
                    // Service and payment expiry appear in the same list as hardware troubles,
                    // after all of them.
                    if (cmd.ServiceExpired)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SERVICE_EXPIRED_TEXT));
                    if (cmd.PaymentExpired)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_PAYMENT_EXPIRED_TEXT));
                }
            }
            catch (Exception ex)
            {
                // The exception is logged. Entries added before it remain in the list and are
                // still shown by the caller.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// GSM module troubles.
        /// </summary>
        private void SetGSMTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    // Parsed once. Module communication and accessory communication are kept as
                    // separate entries, with separate texts.
                    StatusGSMArgs cmd = new StatusGSMArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GSM).Value);
                    if (cmd.SIMTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SIM_TEXT));
                    if (cmd.NetworkAvailabilityTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NETWORK_AVAILABILITY_TEXT));
                    if (cmd.NetworkQualityTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NETWORK_QUALITY_TEXT));
                    if (cmd.PinCodeTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_PIN_CODE_TEXT));
                    if (cmd.PUKCodeTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_PUK_CODE_TEXT));
                    if (cmd.ModuleCommTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                    if (cmd.GPRSTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_GPRS_TEXT));
                    if (cmd.AccessoryCommunicationTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NO_COMMUNICATION_WITH_ACCESSORY));
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// COB module troubles.
        /// </summary>
        private void SetCobTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    // The COB status is read once. Each of its six flags maps to one entry, and
                    // the tamper and low battery texts are the same ones other units use.
                    StatusCobArgs cmd = new StatusCobArgs((string)_assistant.Bank.GetItem(VariantNames.Status.COB).Value);
                    if (cmd.Tamper)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                    if (cmd.CommTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                    if (cmd.LowBattery)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                    if (cmd.ChargeTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_CHARGE_TROUBLE_TEXT));
                    if (cmd.AcTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AC_TEXT));
                    if (cmd.MultipleGsmInstalled)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MULTIPLE_GSM_TEXT));
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Long range radio (MAT) module troubles.
        /// </summary>
        private void SetLRTModuleTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    // The long range radio status is read from the MAT variant. Each of its seven
                    // flags adds one entry under the LRT heading.
                    StatusMat cmd = new StatusMat((string)_assistant.Bank.GetItem(VariantNames.Status.MAT).Value);
                    if (cmd.HardwareOrFrequencyLockTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_FREQUENCY_LOCK_TEXT));
                    if (cmd.LowBatteryTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                    if (cmd.NoBatteryTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NO_BATTERY_TEXT));
                    if (cmd.AccountNumberOutOfRangeTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_ACCOUNT_OUT_OF_RANGE_TEXT));
                    if (cmd.SystemOutOfRangeTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT));
                    if (cmd.Tamper)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                    if (cmd.MatCommunicationTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// IP module troubles.
        /// </summary>
        private void SetIPTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    // The IP module status is read once. Network, DHCP, NTP, Wi-Fi signal and
                    // accessory communication troubles each add one entry.
                    StatusIPCArgs cmd = new StatusIPCArgs((string)_assistant.Bank.GetItem(VariantNames.Status.IPC).Value);
                    if (cmd.NetworkTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NETWORK_TEXT));
                    if (cmd.DHCPTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_DHCP_TEXT));
                    if (cmd.NTPTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NTP_TEXT));
                    if (cmd.WifiRssiTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_WIFI_RSSI_TEXT));
                    if (cmd.AccessoryCommunicationTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NO_COMMUNICATION_WITH_ACCESSORY));
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Voice module troubles, one node for the module.
        /// </summary>
        private void SetVoiceModuleTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    // Read once. Unlike the other single-module readers, this one builds its own
                    // labeled node into gtl_nodes and clears the sub-item list itself.
                    StatusVM cmd = new StatusVM((string)_assistant.Bank.GetItem(VariantNames.Status.GetVoiceModule).Value);
                    if (cmd.Tamper)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                    if (cmd.CommunicationTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                    // The node is titled with the stored voice module label alone, with no number,
                    // since there is only one module.
                    if (gtl_subitems.Count > 0)
                    {
                        VariantItem label = _assistant.Bank.GetItem(VariantNames.VoiceModule.GetLabel, TagItemBehavior.Stored);
                        gtl_nodes.Add(GenerateTroubleNode((string)label.Value, gtl_subitems));
                    }
                    gtl_subitems.Clear();
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Zone expander troubles, one node per expander with troubles.
        /// </summary>
        private void SetZoneExpanderTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    // The loop count comes from Quantities.Expanders, and expander i is read as
                    // number i + 1.
                    for (int i = 0; i < _device.Panel.Quantities.Expanders; i++)
                    {
                        StatusZE cmd = new StatusZE((string)_assistant.Bank.GetItem(VariantNames.Status.GetZoneExpander(i + 1)).Value);
                        if (cmd.Tamper)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                        if (cmd.CommunicationTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                        if (cmd.AuxTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AUX_TROUBLE_TEXT));
                        // Only expanders with at least one of their three troubles set get a node.
                        if (gtl_subitems.Count > 0)
                        {
                            VariantItem label = _assistant.Bank.GetItem(VariantNames.ZoneExpander.GetLabel(i + 1), TagItemBehavior.Stored);
                            gtl_nodes.Add(GenerateTroubleNode($"{i + 1}. {(string)label.Value}", gtl_subitems));
                        }
                        // Resets the shared list before the next expander is read.
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Bus expander troubles, one node per expander with troubles.
        /// </summary>
        private void SetBusExpanderTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    // Bus expanders are counted by BusZoneExpanders and read as numbers i + 1.
                    // Only tamper and communication trouble are reported for them.
                    for (int i = 0; i < _device.Panel.Quantities.BusZoneExpanders; i++)
                    {
                        StatusBE cmd = new StatusBE((string)_assistant.Bank.GetItem(VariantNames.Status.GetBusExpander(i + 1)).Value);
                        if (cmd.Tamper)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                        if (cmd.CommunicationTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                        if (gtl_subitems.Count > 0)
                        {
                            VariantItem label = _assistant.Bank.GetItem(VariantNames.BusExpander.GetLabel(i + 1), TagItemBehavior.Stored);
                            gtl_nodes.Add(GenerateTroubleNode($"{i + 1}. {(string)label.Value}", gtl_subitems));
                        }
                        // Resets the shared list so each bus expander's node holds only its own
                        // troubles.
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Output expander troubles, one node per expander with troubles.
        /// </summary>
        private void SetOutputExpanderTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    for (int i = 0; i < _device.Panel.Quantities.OutputExpanders; i++)
                    {
                        StatusOE cmd = new StatusOE((string)_assistant.Bank.GetItem(VariantNames.Status.GetOutputExpander(i + 1)).Value);
                        if (cmd.Tamper)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                        if (cmd.CommunicationTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                        // Besides tamper and communication, phone line and dual path troubles are
                        // reported for each output expander.
                        if (cmd.PhoneLineTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_PHONE_LINE_TEXT));
                        if (cmd.DualPathTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_DUAL_PATH_TEXT));
                        if (gtl_subitems.Count > 0)
                        {
                            // The label comes from the OutputExpender label variants for number i
                            // + 1.
                            VariantItem label = _assistant.Bank.GetItem(VariantNames.OutputExpender.GetLabel(i + 1), TagItemBehavior.Stored);
                            gtl_nodes.Add(GenerateTroubleNode($"{i + 1}. {(string)label.Value}", gtl_subitems));
                        }
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Power supply troubles, one node per power supply with troubles.
        /// </summary>
        private void SetPowerSupplyTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    // One pass per power supply counted by Quantities.PowerSupply. Up to six flags
                    // each add one entry under that supply's node.
                    for (int i = 0; i < _device.Panel.Quantities.PowerSupply; i++)
                    {
                        StatusPS cmd = new StatusPS((string)_assistant.Bank.GetItem(VariantNames.Status.GetPowerSupply(i + 1)).Value);
                        if (cmd.Tamper)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                        if (cmd.CommunicationTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                        if (cmd.ACTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AC_TEXT));
                        if (cmd.LowBattery)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                        if (cmd.AuxTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AUX_TROUBLE_TEXT));
                        if (cmd.BellTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BELL_TEXT));
                        if (gtl_subitems.Count > 0)
                        {
                            // The node title is the stored power supply label prefixed by its
                            // one-based number.
                            VariantItem label = _assistant.Bank.GetItem(VariantNames.PowerSupply.GetLabel(i + 1), TagItemBehavior.Stored);
                            gtl_nodes.Add(GenerateTroubleNode($"{i + 1}. {(string)label.Value}", gtl_subitems));
                        }
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Wireless receiver troubles, one node per receiver with troubles.
        /// </summary>
        private void SetWirelessModuleTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    for (int i = 0; i < _device.Panel.Quantities.WirelessModule; i++)
                    {
                        // Each wireless receiver is read from status variant i + 1, and its label
                        // from the Receiver variants for the same number.
                        StatusWM cmd = new StatusWM((string)_assistant.Bank.GetItem(VariantNames.Status.GetWirelessModule(i + 1)).Value);
                        if (cmd.Tamper)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                        if (cmd.CommunicationTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                        if (cmd.Jamming)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_JAMMING_TEXT));
                        // Lost signal uses the same lost text as a lost detector, siren or keypad.
                        if (cmd.LostSignal)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOST));
                        if (gtl_subitems.Count > 0)
                        {
                            VariantItem label = _assistant.Bank.GetItem(VariantNames.Receiver.GetLabel(i + 1), TagItemBehavior.Stored);
                            gtl_nodes.Add(GenerateTroubleNode($"{i + 1}. {(string)label.Value}", gtl_subitems));
                        }
                        // Resets the shared list before the next receiver is read.
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Proximity key reader troubles, one node per reader with troubles.
        /// </summary>
        private void SetKeyReaderTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    // Proximity readers are counted by Quantities.ProximityReader. Only tamper and
                    // communication trouble are reported for them.
                    for (int i = 0; i < _device.Panel.Quantities.ProximityReader; i++)
                    {
                        StatusKR cmd = new StatusKR((string)_assistant.Bank.GetItem(VariantNames.Status.GetKeyReader(i + 1)).Value);
                        if (cmd.Tamper)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                        if (cmd.CommunicationTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                        if (gtl_subitems.Count > 0)
                        {
                            // The node title is the stored reader label prefixed by its one-based
                            // number.
                            VariantItem label = _assistant.Bank.GetItem(VariantNames.ProximityReader.GetLabel(i + 1), TagItemBehavior.Stored);
                            gtl_nodes.Add(GenerateTroubleNode($"{i + 1}. {(string)label.Value}", gtl_subitems));
                        }
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged. Readers after the failing one are not listed in this
                // rebuild.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
