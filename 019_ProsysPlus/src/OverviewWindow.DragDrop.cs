/*
 * Shows the state of wireless accessories on the overview screen and lets the user rearrange,
 * open, add and delete them. Each category (detectors, sirens, key fobs, keypads, plus an IO slot)
 * has a list of container panels that each hold at most one icon control. An icon's Tag carries
 * its category and its 1-based slot index after a ':'; the double-click, drag-drop and delete
 * handlers parse that index back out. setEventPanels numbers every panel through its Tag and wires
 * the mouse, drag and context-menu handlers, so it must run before those handlers can work. A drop
 * or delete rewrites the bank parameters behind a slot before the icon itself is moved or removed.
 */
using CDICommonLib;
using Microsoft.Win32;
using ProsysPlus.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security.Default;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Resources = ProsysPlus.Properties.Resources;
using Panel = System.Windows.Forms.Panel;
using DetectorsWindow = WiCommPro.DetectorsWindow;
using SoundersWindow = WiCommPro.SoundersWindow;
using KeyFOBWindow = WiCommPro.KeyFOBWindow;
using KeyPadsWindow = WiCommPro.KeyPadsWindow;
using GSMWindow = WiCommPro.GSMWindow;
using PSTNWindow = WiComm.PSTNWindow;
using IPWindow = WiCommPro.IPWindow;
namespace ProsysPlus
{
    public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
    {
        #region Screen Implementation
        /// <summary>
        /// Ignores both arguments and returns true for every bank and for both online states.
        /// </summary>
        public bool NeedReceive(TeldaNix.Configuration.Data.BankStorage Bank, bool Online)
        {
            return true;
        }
        #endregion

        #region Display Device Status

        /// <summary>
        /// Recolours the icon in one accessory slot: trouble uses the detector trouble colour from
        /// the device appearance, otherwise a fixed light colour. Only the first child of the
        /// slot's container is touched. Accessory types without a case here, such as GSM or modem,
        /// change nothing.
        /// </summary>
        internal void DisplayDeviceStatus(bool bStatusIsTrouble, tagAccessoryType deviceType, int devInd)
        {
            // The non-trouble colour is RGB(224,224,244). It is chosen once and applied to
            // whichever category matches below.
            Color StatusColor = bStatusIsTrouble ? _device.Appearance.Detector.Trouble.Color : Color.FromArgb(224,224,244);

            switch (deviceType)
            {
                case tagAccessoryType.Detector:
                    {
                        // devInd is treated as 1-based, so devInd 3 reads container element 2.
                        Control deviceControl = _containers_Detectors[devInd - 1];
                        if ((deviceControl != null) && (deviceControl.Controls.Count > 0))
                        {
                            // Only Controls[0] is read, because each container is kept to at most
                            // one accessory; the drop handler refuses a panel that already has a
                            // child.
                            Control accessoryControl = deviceControl.Controls[0];
                            if (accessoryControl != null)
                            {
                                ((ICDI)accessoryControl).StatusColor = StatusColor;
                            }      
                        }
                        break;
                    }
                case tagAccessoryType.KeyFob:
                    {
                        Control deviceControl = _containers_keyfobs[devInd - 1];
                        if ((deviceControl != null) && (deviceControl.Controls.Count > 0))
                        {
                            Control accessoryControl = deviceControl.Controls[0];
                            if (accessoryControl != null)
                            {
                                ((ICDI)accessoryControl).StatusColor = StatusColor;
                            }      
                        }
                        break;
                    }
                case tagAccessoryType.Keypad:
                    {
                        Control deviceControl = _containersKeypads[devInd - 1];
                        if ((deviceControl != null) && (deviceControl.Controls.Count > 0))
                        {
                            Control accessoryControl = deviceControl.Controls[0];
                            // Keypad slots skip the Generic placeholder, so a placeholder keeps
                            // the grey it was created with instead of taking the status colour.
                            if ((accessoryControl != null) && (accessoryControl.GetType() != typeof(Generic)))
                            {
                                ((ICDI)accessoryControl).StatusColor = StatusColor;
                            }
                        }
                        break;
                    }
                case tagAccessoryType.Siren:
                    {
                        Control deviceControl = _containers_Sirens[devInd - 1];
                        if ((deviceControl != null) && (deviceControl.Controls.Count > 0))
                        {
                            Control accessoryControl = deviceControl.Controls[0];
                            if (accessoryControl != null)
                            {
                                ((ICDI)accessoryControl).StatusColor = StatusColor;
                            }

                        }
                        break;
                    }
                case tagAccessoryType.IO:
                    {
                        // The IO case always uses the first IO container and does not read devInd.
                        Control deviceControl = _container_io[0];
                        if ((deviceControl != null) && (deviceControl.Controls.Count > 0))
                        {
                            Control accessoryControl = deviceControl.Controls[0];
                            if (accessoryControl != null)
                            {
                                ((ICDI)accessoryControl).StatusColor = StatusColor;
                            }

                        }
                        break;
                    }
            }
        }

        #endregion
        #region GetCDIControl
        #region Panel (P_KPD)
        /// <summary>
        /// Builds or reuses the icon for keypad slot index from the serial number held in
        /// logic_item, and places it in the matching keypad container. It returns the control now
        /// shown in that slot, or null when the serial is the empty serial or index lies outside 1
        /// to the container count.
        /// </summary>
        private Control GetCDIControlKeyPad(VariantItem logic_item, int index)
        {
            string value = string.Empty;
             
            // A null item leaves value as the empty string, which then goes through the same
            // checks as a real serial.
            if (logic_item != null)
            {
                value = (string)logic_item.Value;
            }

            // A null result means no specific control was produced for this serial; the two
            // branches below handle that case differently depending on whether the serial is the
            // empty one.
            ICDI CDI = GenerateControlBySerialNumber(value, index, tagAccessoryType.Keypad);

            Control result = null;

            // An empty serial means the slot is unallocated: its current icon, if any, is removed
            // and null is returned, leaving the container in place but empty.
            if ((CDI == null) && (value == EMPTY_SERIAL_NUMBER))
            {
                // The new Control is only a fallback that is never attached; when index is out of
                // range, nothing is removed.
                Control keypadContainer = new Control();
                if ((index >= 1) && (index <= _containersKeypads.Count))
                {
                    keypadContainer = _containersKeypads[index - 1];
                    if ((keypadContainer != null) && (keypadContainer.Controls.Count > 0))
                    {
                        Control accessory = keypadContainer.Controls[0];
                        if (accessory != null)
                        {
                            keypadContainer.Controls.Remove(accessory);
                        }
                    }
                }
                return result;
            }
            else if ((CDI == null) && (value != EMPTY_SERIAL_NUMBER))
            {
                // A non-empty serial with no matching control still gets a visible grey Generic
                // placeholder, so the slot stays occupied and can be double-clicked.
                Generic empty = new Generic()
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                empty.Visible = true;
                // The tag holds the slot's type and index, which OnCDIControlDoubleClick splits on
                // ':' to choose the popup.
                empty.Tag = GetCDIID(index, tagAccessoryType.Keypad);
                empty.DoubleClick += new EventHandler(OnCDIControlDoubleClick);

                CDI = empty;
            }
            Control control = (Control)CDI;

            // If index is out of range, this fallback is used, nothing is attached and result
            // stays null.
            Control parent_control = new Control();
            if ((index >= 1) && (index <= _containersKeypads.Count))
            {
                parent_control = _containersKeypads[index - 1];
                if (parent_control != null)
                {
                    if (parent_control.Controls.Count > 0)
                    {
                        Control accessory = parent_control.Controls[0];
                        // When the existing icon already has the same control type, it is kept and
                        // made visible, and the control just built is not attached. A refresh with
                        // an unchanged accessory therefore leaves the icon and its event wiring in
                        // place.
                        if (accessory.GetType() == control.GetType())
                        {
                            accessory.Visible = true;
                            result = accessory;
                        }
                        else
                        {
                            // A different type replaces the old icon. The new one has no drag
                            // MouseDown handler until setEventPanels runs again, because that
                            // method only wires children that exist when it runs.
                            parent_control.Controls.Remove(accessory);
                            parent_control.Controls.Add(control);
                            result = control;
                        }
                    }
                    else
                    {
                        parent_control.Controls.Add(control);
                        result = control;
                    }
                    // The container is shown only while it holds an icon; in this path it always
                    // holds one after the add or reuse above.
                    parent_control.Visible = parent_control.Controls.Count > 0;
                }
            }
            
            return result;
        }
        #endregion
        #region Panel P_MIDLOW
        /// <summary>
        /// Same placement logic as the keypad version, but with no empty-serial branch: whenever no
        /// specific control is produced, including for an empty serial, the IO slot gets a grey
        /// Generic placeholder instead of being cleared.
        /// </summary>
        private Control GetCDIControlIO(VariantItem logic_item, int index)
        {
            string value = string.Empty;

            if (logic_item != null)
            {
                value = (string)logic_item.Value;
            }

            ICDI CDI = GenerateControlBySerialNumber(value, index, tagAccessoryType.IO);


            Control result = null;

            if (CDI == null)
            {
                Generic empty = new Generic()
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                empty.Visible = true;
                empty.Tag = GetCDIID(index, tagAccessoryType.IO);
                empty.DoubleClick += new EventHandler(OnCDIControlDoubleClick);

                CDI = empty;
            }
            Control control = (Control)CDI;

            Control parent_control = new Control();
            // For the IO list, index is also 1-based; index 1 selects container element 0.
            if ((index >= 1) && (index <= _container_io.Count))
            {
                parent_control = _container_io[index - 1];
                if (parent_control != null)
                {
                    if (parent_control.Controls.Count > 0)
                    {
                        Control accessory = parent_control.Controls[0];
                        if (accessory.GetType() == control.GetType())
                        {
                            accessory.Visible = true;
                            result = accessory;
                        }
                        else
                        {
                            parent_control.Controls.Remove(accessory);
                            parent_control.Controls.Add(control);
                            result = control;
                        }
                    }
                    else
                    {
                        parent_control.Controls.Add(control);
                        result = control;
                    }
                    parent_control.Visible = parent_control.Controls.Count > 0;
                }
            }

            return result;
        }
        #endregion
        #endregion
        #region OnCDIControlDoubleClick
        /// <summary>
        /// Opens the editing screen for a double-clicked icon. Its Tag is read as text split on
        /// ':', where the second field, if present, is the accessory index. With an index, the
        /// detector, siren, key fob or keypad window opens on that accessory's variant. Without
        /// one, the GSM, modem, IP or system parameters window opens unfiltered, and IO opens
        /// nothing.
        /// </summary>
        protected void OnCDIControlDoubleClick(object sender, EventArgs e)
        {
            SerializeTypeConvert stc = new SerializeTypeConvert();

            Control ctrl = (Control)sender;

            string value = stc.ToString(ctrl.Tag);
            char[] charSeparators = new char[] { ':' };
            string[] str = value.Split(charSeparators);
            // Stays NoneIndex when the tag has no ':' field, which is what routes GSM, modem, IP,
            // main and IO icons to the else branch.
            int accIndex = Assistant.NoneIndex;
            if (str.Length > 1)
            {
                // Only the second field is parsed; for tag text ending in ':7', accIndex becomes
                // 7.
                accIndex = (int)stc.ToObject(str[1], typeof(int));
            }

            if (accIndex != Assistant.NoneIndex) 
            {
                // Type matching is a substring test on the tag text against the serialized enum
                // name, not an exact comparison.
                if (ctrl.Tag.ToString().Contains(stc.ToString(tagAccessoryType.Detector)))
                {
                    string variant_name = string.Empty;
                    variant_name = VariantNames.Zone.GetLabel(accIndex);
                    FireRequestScreenPopupEvent(typeof(DetectorsWindow), variant_name, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                else if (ctrl.Tag.ToString().Contains(stc.ToString(tagAccessoryType.Siren)))
                {
                    string variant_name = string.Empty;
                    variant_name = VariantNames.Sounders.GetLabel(accIndex);
                    FireRequestScreenPopupEvent(typeof(SoundersWindow), variant_name, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                // Unlike the detector and siren checks, this test and the keypad test below are
                // separate if statements, so they are evaluated even after an earlier match.
                if (ctrl.Tag.ToString().Contains(stc.ToString(tagAccessoryType.KeyFob)))
                {
                    string variant_name = string.Empty;

                    // Key fobs are addressed by the Codes variant's full name, while the other
                    // categories use a label.
                    variant_name = VariantNames.Codes.GetFullName(accIndex);

                    FireRequestScreenPopupEvent(typeof(KeyFOBWindow), variant_name, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                if (ctrl.Tag.ToString().Contains(stc.ToString(tagAccessoryType.Keypad)))
                {
                    string variant_name = string.Empty;

                    variant_name = VariantNames.Keypad.GetLabel(accIndex);

                    FireRequestScreenPopupEvent(typeof(KeyPadsWindow), variant_name, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
            }
            else //if accIndex == Assistant.NoneIndex
            {
                // IO icons with no index return without opening a screen.
                if (ctrl.Tag.ToString().Contains(stc.ToString(tagAccessoryType.IO)))
                {
                    return;
                }
                else if (ctrl.Tag.ToString().Contains(stc.ToString(tagAccessoryType.GSM)))
                {
                    FireRequestScreenPopupEvent(typeof(GSMWindow), string.Empty, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                else if (ctrl.Tag.ToString().Contains(stc.ToString(tagAccessoryType.Modem)))
                {
                    FireRequestScreenPopupEvent(typeof(PSTNWindow), string.Empty, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                else if (ctrl.Tag.ToString().Contains(stc.ToString(tagAccessoryType.IP)))
                {
                    FireRequestScreenPopupEvent(typeof(IPWindow), string.Empty, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                else if (ctrl.Tag.ToString().Contains(stc.ToString(tagAccessoryType.Main)))
                {
                    FireRequestScreenPopupEvent(typeof(SystemParametersWindow), string.Empty, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
            }
           
        }

        /// <summary>
        /// Raises RequestScreenPopup with the screen's full type name, so a listener can identify
        /// the window by name. When no handler is attached, nothing happens.
        /// </summary>
        private void FireRequestScreenPopupEvent(Type screen_type, string variant_name, bool popup_only, bool select_full_row, Color backcolor, Color forecolor)
        {
            string full_name = screen_type.FullName;

            if (RequestScreenPopup != null)
            {
                List<string> valuesList = new List<string>();
                // An empty variant name produces an empty values list, meaning the popup is not
                // narrowed to a single entry.
                if (variant_name.Length > 0)
                {
                    valuesList.Add(variant_name);
                }
                RequestScreenPopup(this, new RequestScreenPopupArgs(full_name, valuesList, popup_only, select_full_row, backcolor, forecolor));
            }
        }
        #endregion

        #region Drag Drop

        /// <summary>
        /// Starts dragging an accessory icon. The handler is wired to each icon by setEventPanels.
        /// </summary>
        private void accessoryIconControl_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                Control control = sender as Control;
                string control_name = control.Name;
                if (control == null) 
                { 
                    return; 
                }

                // A right click only attaches the allocate/delete menu and does not start a drag.
                if (e.Button == MouseButtons.Right) // ContextMenuStrip enable if we clicked right mouse_buttons
                {
                    control.ContextMenuStrip = contextMenuStripAllocateAccessories;
                    return;
                }

                // The second press of a double click returns here, so the drag does not block the
                // DoubleClick handler that opens the editing screen.
                if (e.Clicks == 2) 
                { 
                    return; 
                }

                // The source panel is stored before dragging because the drop handler needs it to
                // check the category and to remove the icon from its old slot.
                SourcePanelControl = control.Parent;
                // The icon control itself is the drag data. WinForms DoDragDrop runs until the
                // drop finishes, so SourcePanelControl stays valid throughout
                // panelAccessory_DragDrop.
                control.DoDragDrop(control, DragDropEffects.Move);
            }
            catch (Exception exc)
            {
				_RalnotixLoggingClass.ApplLog.Error(exc, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Every panel accepts a move on entry, whatever is being dragged; the real checks are done
        /// in panelAccessory_DragDrop.
        /// </summary>
        private void panelAccessory_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                e.Effect = DragDropEffects.Move;
            }
            catch (Exception exc)
            {
				_RalnotixLoggingClass.ApplLog.Error(exc, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Completes a move of an icon into an empty panel of the same category. It copies the bank
        /// parameters of the source slot to the destination slot, resets the source slot, retags
        /// the icon with its new index, and then moves it.
        /// </summary>
        private void panelAccessory_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                Control destinationPanelControl = sender as Control;
                if (destinationPanelControl == null) 
                { 
                    return; 
                }

                string destinationPanelControl_name = destinationPanelControl.Name;

                // This also rejects dropping an icon back onto its own panel, because that panel
                // still holds it.
                if (destinationPanelControl.Controls.Count > 0) // maximum 1 accessory at one panel
                { 
                    return; 
                }

                bool bParamChanged = false; // we can not calling accessory parameters update if it is not change destination panel

                // Reads the data under the first available format, which is the icon control
                // passed to DoDragDrop.
                Control accessory_mini = e.Data.GetData(e.Data.GetFormats()[0]) as Control;

                if (accessory_mini == null)
                { 
                    return; 
                }

                string str = accessory_mini.Tag.ToString();
                char[] charSeparators = new char[] { ':' };
                string[] str_1 = str.Split(charSeparators);
                // The icon's current slot index comes from its tag. For tag text ending in ':4',
                // sourceIndex is 4.
                short sourceIndex = Convert.ToInt16(str_1[1]);

                // Both panels must belong to the same category list. A detector dropped on a siren
                // panel matches no branch, so bParamChanged stays false and nothing moves.
                if (_containers_Detectors.Contains(destinationPanelControl) && (_containers_Detectors.Contains(SourcePanelControl)))
                {
                    bParamChanged = true;
                    UpdateAccessoryParametersAfterDragDrop(sourceIndex, destinationPanelControl, DetectorsVariantNameParameters);
                    // The destination panel's Tag is its 1-based position, set by setEventPanels.
                    // Retagging lets later drags, double clicks and deletes address the new slot.
                    accessory_mini.Tag = GetCDIID((int)destinationPanelControl.Tag, tagAccessoryType.Detector);

                }
                else if (_containers_Sirens.Contains(destinationPanelControl) && (_containers_Sirens.Contains(SourcePanelControl)))
                {
                    bParamChanged = true;
                    UpdateAccessoryParametersAfterDragDrop(sourceIndex, destinationPanelControl, SirensVariantNameParameters);
                    accessory_mini.Tag = GetCDIID((int)destinationPanelControl.Tag, tagAccessoryType.Siren);

                }
                else if (_containers_keyfobs.Contains(destinationPanelControl) && (_containers_keyfobs.Contains(SourcePanelControl)))
                {
                    bParamChanged = true;
                    UpdateAccessoryParametersAfterDragDrop(sourceIndex, destinationPanelControl, KeyfobsVariantNameParameters);
                    accessory_mini.Tag = GetCDIID((int)destinationPanelControl.Tag, tagAccessoryType.KeyFob);
                }
                else if (_containersKeypads.Contains(destinationPanelControl) && (_containersKeypads.Contains(SourcePanelControl)))
                {
                    bParamChanged = true;
                    UpdateAccessoryParametersAfterDragDrop(sourceIndex, destinationPanelControl, KeypadsVariantNameParameters);
                    accessory_mini.Tag = GetCDIID((int)destinationPanelControl.Tag, tagAccessoryType.Keypad);
                }
               
                // Returning here keeps the icon in its source panel when the panels are of
                // different categories or unknown.
                if (bParamChanged == false) 
                {
                    return;
                }
                
               
                // The icon moves only after the parameters have been rewritten.
                SourcePanelControl.Controls.Remove(accessory_mini);
                destinationPanelControl.Controls.Add(accessory_mini);
            }
            catch (Exception exc)
            {
				_RalnotixLoggingClass.ApplLog.Error(exc, MethodBase.GetCurrentMethod().Name);
            }
        }  

        /// <summary>
        /// Copies one slot's bank parameters onto another. accParameters maps each variant name to
        /// the slot index it belongs to. Errors are logged here and not rethrown, so the calling
        /// drop continues.
        /// </summary>
        private void UpdateAccessoryParametersAfterDragDrop(int sourceIndex, Control destinationPanelControl, Dictionary<string, int> accParameters)
        {
            try
            {
                Dictionary<string, KeyValuePair<string, int>> sourceParameters = new Dictionary<string, KeyValuePair<string, int>>();
                Dictionary<string, KeyValuePair<string, int>> destinationParameters = new Dictionary<string, KeyValuePair<string, int>>();

                // Picks the names that belong to the source slot, and next the destination panel's
                // slot, each ordered by name.
                sourceParameters = accParameters.Where(item => item.Value == sourceIndex).OrderBy(o => o.Key).ToDictionary(p => p.Key, p => p);
                destinationParameters = accParameters.Where(item => (int)destinationPanelControl.Tag == item.Value).OrderBy(o => o.Key).ToDictionary(p => p.Key, p => p); ;

                // Pairs entries by sorted position: the i-th source name is copied to the i-th
                // destination name. This relies on both slots having the same number of names that
                // sort in matching order. Example: moving slot 2 to slot 5 writes slot 2's first
                // sorted parameter into slot 5's first, its second into slot 5's second, and so
                // on.
                for (int i = 0; i < sourceParameters.Count; i++)
                {
                    VariantItem variantItem_source = _assistant.GetItem(sourceParameters.ElementAt(i).Key);
                    _assistant.Bank.SetValue(destinationParameters.ElementAt(i).Key, TagItemBehavior.Normal, variantItem_source.Value);
                }

                // After copying, the source slot is reset to defaults so that the old slot is left
                // free.
                SetDefaultParametersToAccessory(sourceIndex, accParameters);
            }
            catch (Exception exc)
            {
				_RalnotixLoggingClass.ApplLog.Error(exc, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Numbers every accessory panel and wires its drag, drop and context-menu handlers.
        /// Handlers from an earlier call are removed first, so repeated calls leave each handler
        /// attached once. It must run again after icons are added to panels, since only children
        /// present at that moment get MouseDown.
        /// </summary>
        private void setEventPanels()
        {
            try
            {
                // here we remove all Drag Drop events from all panels for this screen
                if (SetIconEvent == true)
                {
                    foreach (Control panel in _containers_Detectors)
                    {
                        foreach (Control control in panel.Controls)
                        {
                            // Removing a delegate built again from the same method detaches the
                            // earlier subscription; removing one that was never added does
                            // nothing.
                            control.MouseDown -= new MouseEventHandler(accessoryIconControl_MouseDown);
                        }

                        panel.DragEnter -= new DragEventHandler(panelAccessory_DragEnter);
                        panel.DragDrop -= new DragEventHandler(panelAccessory_DragDrop);
                    }

                    foreach (Control panel in _containers_Sirens)
                    {
                        foreach (Control control in panel.Controls)
                        {
                            control.MouseDown -= new MouseEventHandler(accessoryIconControl_MouseDown);
                        }

                        panel.DragEnter -= new DragEventHandler(panelAccessory_DragEnter);
                        panel.DragDrop -= new DragEventHandler(panelAccessory_DragDrop);
                    }

                    foreach (Control panel in _containers_keyfobs)
                    {
                        foreach (Control control in panel.Controls)
                        {
                            control.MouseDown -= new MouseEventHandler(accessoryIconControl_MouseDown);
                        }

                        panel.DragEnter -= new DragEventHandler(panelAccessory_DragEnter);
                        panel.DragDrop -= new DragEventHandler(panelAccessory_DragDrop);
                    }

                    foreach (Control panel in _containersKeypads)
                    {
                        foreach (Control control in panel.Controls)
                        {
                            control.MouseDown -= new MouseEventHandler(accessoryIconControl_MouseDown);
                        }

                        panel.DragEnter -= new DragEventHandler(panelAccessory_DragEnter);
                        panel.DragDrop -= new DragEventHandler(panelAccessory_DragDrop);
                    }

                   SetIconEvent = false;
                }

                // here we reset all Drag Drop events from all panels for this screen
                if (SetIconEvent == false)
                {
                    int indexer = 1;

                    foreach (Control panel in _containers_Detectors)
                    {
                        // AllowDrop must be set, or the panel never receives DragEnter or
                        // DragDrop.
                        panel.AllowDrop = true;

                        foreach (Control control in panel.Controls)
                        {
                            control.MouseDown += new MouseEventHandler(accessoryIconControl_MouseDown);
                            // Icons and empty panels share one menu; its Opening handler uses the
                            // source control's type to decide which items to enable.
                            control.ContextMenuStrip = contextMenuStripAllocateAccessories;
                        }

                        // Panel Tag becomes the panel's 1-based position in its category list. The
                        // drop and add handlers read this number back as the slot index.
                        panel.Tag = indexer++;
                        panel.ContextMenuStrip = contextMenuStripAllocateAccessories;

                        panel.DragEnter += new DragEventHandler(panelAccessory_DragEnter);
                        panel.DragDrop += new DragEventHandler(panelAccessory_DragDrop);
                    }

                    // Numbering restarts at 1 for each category, so a siren panel and a detector
                    // panel can both have Tag 1. Category is always decided by list membership,
                    // not by the number.
                    indexer = 1;
                    foreach (Control panel in _containers_Sirens)
                    {
                        panel.AllowDrop = true;

                        foreach (Control control in panel.Controls)
                        {
                            control.MouseDown += new MouseEventHandler(accessoryIconControl_MouseDown);
                            control.ContextMenuStrip = contextMenuStripAllocateAccessories;
                        }

                        panel.Tag = indexer++;
                        panel.ContextMenuStrip = contextMenuStripAllocateAccessories;

                        panel.DragEnter += new DragEventHandler(panelAccessory_DragEnter);
                        panel.DragDrop += new DragEventHandler(panelAccessory_DragDrop);
                    }

                    indexer = 1;
                    foreach (Control panel in _containers_keyfobs)
                    {
                        panel.AllowDrop = true;

                        foreach (Control control in panel.Controls)
                        {
                            control.MouseDown += new MouseEventHandler(accessoryIconControl_MouseDown);
                            control.ContextMenuStrip = contextMenuStripAllocateAccessories;
                        }

                        panel.Tag = indexer++;
                        panel.ContextMenuStrip = contextMenuStripAllocateAccessories;

                        panel.DragEnter += new DragEventHandler(panelAccessory_DragEnter);
                        panel.DragDrop += new DragEventHandler(panelAccessory_DragDrop);
                    }
                    
                    indexer = 1;
                    foreach (Control panel in _containersKeypads)
                    {
                        panel.AllowDrop = true;

                        foreach (Control control in panel.Controls)
                        {
                            control.MouseDown += new MouseEventHandler(accessoryIconControl_MouseDown);
                            control.ContextMenuStrip = contextMenuStripAllocateAccessories;
                        }
                                   
                        panel.Tag =  indexer++;
                        panel.ContextMenuStrip = contextMenuStripAllocateAccessories;

                        panel.DragEnter += new DragEventHandler(panelAccessory_DragEnter);
                        panel.DragDrop += new DragEventHandler(panelAccessory_DragDrop);
                    }

                    SetIconEvent = true;
                }
            }
            catch (Exception exc)
            {
				_RalnotixLoggingClass.ApplLog.Error(exc, MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region contextMenuStripAllocateAccessories Events
        // this events from ContextMenuStrip (<right click mose> add / delete accessories at panels)

        private void contextMenuStripAllocateAccessories_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // An exact Panel type means the click was on an empty slot, so only Add makes
                // sense; any other control is an icon, so only Delete does. A control derived from
                // Panel counts as an icon here.
                if (contextMenuStripAllocateAccessories.SourceControl.GetType() == typeof(Panel))
                {
                    deleteToolStripMenuItem.Enabled = false;
                    addToolStripMenuItem.Enabled = true;
                }
                else
                {
                    deleteToolStripMenuItem.Enabled = true;
                    addToolStripMenuItem.Enabled = false;
                }
            }
            catch (Exception exc)
            {
				_RalnotixLoggingClass.ApplLog.Error(exc, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Starts allocating a new accessory from a right click on an empty slot. It builds the
        /// list of free slot indices for that category, finds the clicked slot's position in that
        /// list, and opens RFLernWindow with the default serial variant for the type.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control controlSoundeWinLayout = contextMenuStripAllocateAccessories.SourceControl;

                Type controlType = controlSoundeWinLayout.GetType();

                int indexSoundControl; //index of the container clicked in the panel
                int accFreeIndex;//index of the free detector within the allocated ones
                TagLighsysAccessoryType accType = TagLighsysAccessoryType.WirelessDetector;
                object itemType = null;

                // Only a plain Panel carries a slot number in its Tag; anything else is logged and
                // ignored.
                if (controlType == typeof(Panel))
                {
                    indexSoundControl = (int)controlSoundeWinLayout.Tag;
                }
                else
                {
                    _RalnotixLoggingClass.ApplLog.Error("There is no Panel control in Overview screen", MethodBase.GetCurrentMethod().Name);
                    return;
                }

                ArrayList accFreeIndexs = null;

                if (_containers_Detectors.Contains(controlSoundeWinLayout))
                {
                    accType = TagLighsysAccessoryType.WirelessDetector;
                    accFreeIndexs = new ArrayList(_containers_Detectors.Count);
                    foreach (Control container in _containers_Detectors)
                    {
                        // A slot counts as free when it is empty or its icon is hidden.
                        if (container.Controls.Count == 0 || !container.Controls[0].Visible)
                        {
                            accFreeIndexs.Add((int)container.Tag);
                        }
                    }
                    // The value of the default serial variant is passed on as the item type for
                    // the learning screen.
                    itemType = _assistant.GetDefaultVariantItem(VariantNames.Zone.GetDefSnDetector).Value;
                }
                else if (_containers_Sirens.Contains(controlSoundeWinLayout))
                {
                    accType = TagLighsysAccessoryType.Siren;
                    accFreeIndexs = new ArrayList(_containers_Sirens.Count);
                    foreach (Control container in _containers_Sirens)
                    {
                        if (container.Controls.Count == 0 || !container.Controls[0].Visible)
                        {
                            accFreeIndexs.Add((int)container.Tag);
                        }
                    }
                    itemType = _assistant.GetDefaultVariantItem(VariantNames.Sounders.GetDefSnSiren).Value;
                }
                else if (_containers_keyfobs.Contains(controlSoundeWinLayout))
                {
                    accType = TagLighsysAccessoryType.Keyfob;
                    accFreeIndexs = new ArrayList(_containers_keyfobs.Count);
                    foreach (Control container in _containers_keyfobs)
                    {
                        if (container.Controls.Count == 0 || !container.Controls[0].Visible)
                        {
                            accFreeIndexs.Add((int)container.Tag);
                        }
                    }
                    itemType = _assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetDefSnKeyfob).Value;
                }
                else if (_containersKeypads.Contains(controlSoundeWinLayout))
                {
                    accType = TagLighsysAccessoryType.Keypad;
                    accFreeIndexs = new ArrayList(_containersKeypads.Count);
                    foreach (Control container in _containersKeypads)
                    {
                        if (container.Controls.Count == 0 || !container.Controls[0].Visible)
                        {
                            accFreeIndexs.Add((int)container.Tag);
                        }
                    }
                    itemType = _assistant.GetDefaultVariantItem(VariantNames.Keypad.GetDefSnKeypad).Value;
                }



                if (accFreeIndexs != null)
                {
                    // ArrayList.IndexOf gives the clicked slot's position in the free list, or -1
                    // if it is not free. Example: with free slots [2, 5] and a click on slot 5,
                    // accFreeIndex is 1.
                    accFreeIndex = accFreeIndexs.IndexOf(indexSoundControl);
                }
                else
                {
                    // accFreeIndexs stays null only when the panel is in none of the four lists.
                    _RalnotixLoggingClass.ApplLog.Error("ArrayList accFreeIndexs = null", MethodBase.GetCurrentMethod().Name);
                    return;
                }

                if (itemType == null)
                {
                    _RalnotixLoggingClass.ApplLog.Error("didn't selected accessory type", MethodBase.GetCurrentMethod().Name);
                    return;
                }

                string popup_name = typeof(RFLernWindow).FullName;
                // The learning screen receives every free index along with the start position, so
                // allocation can go on past the clicked slot.
                _device.FireScreen(popup_name, true, true, accFreeIndexs, accType, itemType, tagAccOperationType.RFLernAllocate, accFreeIndex);
            }
            catch (Exception exc)
            {
				_RalnotixLoggingClass.ApplLog.Error(exc, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Deletes the right-clicked icon after confirmation. Its slot's bank parameters are reset
        /// to defaults, and the icon is then removed from its panel.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control accessory_mini = contextMenuStripAllocateAccessories.SourceControl;
                if (accessory_mini == null)
                {
                    return;
                }

                string minipictureControl_name = accessory_mini.Name;

                Control parentControl = accessory_mini.Parent;

                string parentControl_name = parentControl.Name;

                // Nothing changes unless the user answers Yes.
                if (ExMessageBox.Show(Resources.DELETER_DEVICE_QUESTION_TEXT, Resources.APP_TITLE,MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string str = accessory_mini.Tag.ToString();
                    char[] charSeparators = new char[] { ':' };
                    string[] str_1 = str.Split(charSeparators);

                    // The slot index is read from the icon's tag, which the drop handler keeps in
                    // line with the panel it sits in.
                    short sourceIndex = Convert.ToInt16(str_1[1]);

                    // The parent panel's category decides which parameter table is reset.
                    if (_containers_Detectors.Contains(parentControl))
                    {
                        SetDefaultParametersToAccessory(sourceIndex, DetectorsVariantNameParameters);
                    }
                    else if (_containers_Sirens.Contains(parentControl))
                    {
                        SetDefaultParametersToAccessory(sourceIndex, SirensVariantNameParameters);
                    }
                    else if (_containers_keyfobs.Contains(parentControl))
                    {
                        SetDefaultParametersToAccessory(sourceIndex, KeyfobsVariantNameParameters);
                    }
                    else if (_containersKeypads.Contains(parentControl))
                    {
                        SetDefaultParametersToAccessory(sourceIndex, KeypadsVariantNameParameters);
                    }

                    // The icon is removed even when the parent belongs to no category list, in
                    // which case no parameters are reset.
                    parentControl.Controls.Remove(accessory_mini);
                }
            }
            catch (Exception exc)
            {
				_RalnotixLoggingClass.ApplLog.Error(exc, MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion
    }
}
