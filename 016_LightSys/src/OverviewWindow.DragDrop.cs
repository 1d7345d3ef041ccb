/*
 * Manages the accessory icons on the overview screen. It builds or reuses the icon control held by
 * each keypad and IO slot container, colours icons by trouble status, and opens property popups
 * when an icon is double-clicked, reading the slot index from the icon's Tag. Icons can be dragged
 * between slots of the same accessory group: a drop copies the source slot's bank parameters onto
 * the destination slot's parameters, resets the source, retags the icon and moves it.
 * setEventPanels numbers every slot container through its Tag and wires the mouse, drag and
 * context-menu handlers, and the drop and add-menu code depend on those numeric Tags.
 * SourcePanelControl is set on mouse down and read on drop, and SetIconEvent records whether the
 * handlers are currently subscribed.
 */
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using CDICommonLib;
using LightSys.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security.Default;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using Resources = LightSys.Properties.Resources;
using Panel = System.Windows.Forms.Panel;
using DetectorsWindow = WiCommPro.DetectorsWindow;
using SoundersWindow = WiCommPro.SoundersWindow;
using IPWindow = WiCommPro.IPWindow;
using KeyFOBWindow = WiCommPro.KeyFOBWindow;
using KeyPadsWindow = WiCommPro.KeyPadsWindow;
using GSMWindow = WiCommPro.GSMWindow;
using PSTNWindow = WiComm.PSTNWindow;

namespace LightSys
{
   public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Places the right icon into keypad slot `index` (1-based into _containersKeypads) and
        /// returns the control now shown there. An icon built for a known serial is used as is; an
        /// unknown serial gets a grey Generic placeholder; the empty serial clears the slot and
        /// returns null. An out-of-range index or a non-Control list entry also returns null, and
        /// the built icon is then added nowhere.
        /// </summary>
        private Control GetCDIControlKeyPad(VariantItem logic_item, int index)
        {
            // Stays string.Empty when no logic item is given; the branches below compare it
            // against EMPTY_SERIAL_NUMBER.
            var serial_number = string.Empty;
            
            if (logic_item != null)
                serial_number = (string)logic_item.Value;

            var keypad_icon = GenerateControlBySerialNumber(serial_number, index, tagAccessoryType.Keypad) as Control;
            
            Control result = null;

            // No icon and the empty serial: the slot loses its first child and null is returned,
            // so the slot shows nothing and no placeholder is created.
            if (keypad_icon == null && serial_number == EMPTY_SERIAL_NUMBER)
            {
                    //Empty
                    var slot_container = new Control();
                    // Slot indexes are 1-based, so index 1 maps to list entry 0; an index outside
                    // 1..Count leaves every slot untouched.
                    if (index >= 1 && index <= this._containersKeypads.Count)
                    {
                        slot_container = this._containersKeypads[index - 1] as Control;
                        if (slot_container != null && slot_container.Controls.Count > 0)
                        {
                            var current_control = slot_container.Controls[0];
                            if (current_control != null)
                            {
                                slot_container.Controls.Remove(current_control);
                            }
                        }
                    }
                    return result;
            }
            
            // A serial that produced no dedicated icon still gets a visible grey placeholder, so
            // the slot stays occupied and can be double-clicked.
            if (keypad_icon == null && serial_number != EMPTY_SERIAL_NUMBER)
            {
                var keypad_control = new Generic 
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(0xE0, 0xE0, 0xE0),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false,
                };

                keypad_control.Visible = true;
                // The double-click, drag and delete handlers split this Tag on ':' and read the
                // second token as the slot index, so the Tag must carry the index.
                keypad_control.Tag = GetCDIID(index, tagAccessoryType.Keypad);
                keypad_control.DoubleClick += OnCDIControlDoubleClick;
                keypad_icon = keypad_control;
            }
            
            var icon_keypad = keypad_icon as Control;

            var container = new Control();
            // The same 1-based range check as the clearing branch; outside it the icon is returned
            // as null and shown nowhere.
            if (index >= 1 && index <= this._containersKeypads.Count)
            {
                container = this._containersKeypads[index - 1] as Control;
                if (container != null)
                {
                    if (container.Controls.Count > 0)
                    {
                        var current_control = container.Controls[0];

                        // A child of the same type is kept instead of the new icon, so its
                        // subscribed handlers and current status colour survive. Example: slot 2
                        // already holds a Generic and is refreshed with another unknown serial, so
                        // the existing Generic is made visible and returned, and the new one is
                        // discarded.
                        if (current_control.GetType() == icon_keypad.GetType())
                        {
                            current_control.Visible = true;
                            result = current_control;
                        }
                        else
                        {
                            // A different icon type replaces the old child, keeping at most one
                            // child per slot; the other handlers only ever read Controls[0].
                            container.Controls.Remove(current_control);
                            container.Controls.Add(icon_keypad);
                            result = icon_keypad;
                        }
                    }
                    else
                    {
                        container.Controls.Add(icon_keypad);
                        result = icon_keypad;
                    }
                    // A slot container is shown only while it holds an icon.
                    container.Visible = container.Controls.Count > 0;
                }
            }
            return result;
        }

        /// <summary>
        /// Same placement logic as the keypad variant, but for IO slots in _container_io. There is
        /// no empty-serial branch: any serial without a dedicated icon, the empty one included,
        /// gets the grey Generic placeholder, so this method never clears an IO slot.
        /// </summary>
        private Control GetCDIControlIO(VariantItem logic_item, int index)
        {
            var serial_number = string.Empty;
            
            if (logic_item != null)
                serial_number = (string)logic_item.Value;

            // A null result here leads to the placeholder below rather than an empty slot.
            var io_icon = GenerateControlBySerialNumber(serial_number, index, tagAccessoryType.IO) as Control;
            
            Control result = null;

            if (io_icon == null)
            {
                var control = new Generic
                              {
                                  BackColor = Color.Transparent,
                                  Dock = DockStyle.Fill,
                                  StatusColor = Color.FromArgb(0xE0, 0xE0, 0xE0),
                                  BlinkColor = Color.Transparent,
                                  BlinkRate = 500,
                                  Blink = false,
                              };

                control.Visible = true;
                control.Tag = GetCDIID(index, tagAccessoryType.IO);
                control.DoubleClick += OnCDIControlDoubleClick;
                io_icon = control;
            }
            
            var icon_io = io_icon as Control;

            var container = new Control();
            // Index is 1-based; outside 1..Count the icon is not placed and null is returned.
            if (index >= 1 && index <= this._container_io.Count)
            {
                container = this._container_io[index - 1] as Control;
                if (container != null)
                {
                    if (container.Controls.Count > 0)
                    {
                        var current_control = container.Controls[0];
                        // The existing child is kept when the type matches, preserving its
                        // handlers and status colour.
                        if (current_control.GetType() == icon_io.GetType())
                        {
                            current_control.Visible = true;
                            result = current_control;
                        }
                        else
                        {
                            container.Controls.Remove(current_control);
                            container.Controls.Add(icon_io);
                            result = icon_io;
                        }
                    }
                    else
                    {
                        container.Controls.Add(icon_io);
                        result = icon_io;
                    }
                    // The container is visible only while it holds an icon.
                    container.Visible = container.Controls.Count > 0;
                }
            }
            return result;
        }

        /// <summary>
        /// Opens the property screen that matches the double-clicked icon. The Tag text is split on
        /// ':', and a second token is parsed as the slot index. With an index, the accessory type
        /// named in the Tag picks the detector, sounder, keyfob or keypad window for that numbered
        /// variant. Without one, the GSM, modem, IP or system-parameter window is opened, and IO
        /// icons open nothing.
        /// </summary>
        protected void OnCDIControlDoubleClick(object sender, EventArgs e)
        {
           
            //get controll
            var converter = new SerializeTypeConvert();
            // The sender must be a Control; this handler is attached only to icon controls.
            var control = (Control)sender;


            // The Tag is turned into text through the same converter used for the type names
            // below, so the substring checks compare like with like.
            string tag_text = converter.ToString(control.Tag);
            var separator = new[] { ':' };
            var tokens = tag_text.Split(separator);

            // Stays NoneIndex when the Tag has no ':' part, which routes the click to the
            // device-level windows further down.
            int index = Assistant.NoneIndex;
            if (tokens.Length > 1)
            index = (int) converter.ToObject(tokens[1], typeof(int));

            // An indexed Tag belongs to a numbered accessory slot; the index selects the variant
            // label handed to the popup.
            if (index != Assistant.NoneIndex)
                {
                // The accessory type is matched by substring against the converted enum name, not
                // by an exact token compare.
                if (control.Tag.ToString().Contains(converter.ToString(tagAccessoryType.Detector)))
                {
                    //Zone properties popup screen
                    string variantName=VariantNames.Zone.GetLabel(index);                 
                    // The zone variant label for this index is passed so the detectors window
                    // opens on that zone.
                    FireRequestScreenPopupEvent(typeof(DetectorsWindow), variantName, false, true,
                        GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                else if (control.Tag.ToString().Contains(converter.ToString(tagAccessoryType.Siren)))
                {
                    //Sounder properties popup screen
                    string variantName = VariantNames.Sounders.GetLabel(index);
                    FireRequestScreenPopupEvent(typeof(SoundersWindow), variantName, false, true,
                        GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                // Keyfob variants are identified by their full code name, not by a label as the
                // other types are.
                if (control.Tag.ToString().Contains(converter.ToString(tagAccessoryType.KeyFob)))
                {
                    //KeyFOB properties popup screen
                    string variantName = VariantNames.Codes.GetFullName(index);
                    FireRequestScreenPopupEvent(typeof(KeyFOBWindow), variantName, false, true,
                        GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                if (control.Tag.ToString().Contains(converter.ToString(tagAccessoryType.Keypad)))
                {
                    //Keypad properties popup screen
                    string variantName = VariantNames.Keypad.GetLabel(index);
                    FireRequestScreenPopupEvent(typeof(KeyPadsWindow), variantName, false, true,
                        GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                }
                // Indexed icons stop here, so an indexed Tag that names no matched type opens
                // nothing and never reaches the device-level checks.
                return;
            }


            // IO icons without an index have no property screen.
            if (control.Tag.ToString().Contains(converter.ToString(tagAccessoryType.IO)))
                return;

            if (control.Tag.ToString().Contains(converter.ToString(tagAccessoryType.GSM)))
            {
                // Device-level windows get an empty variant name, which becomes an empty variant
                // list in the request.
                FireRequestScreenPopupEvent(typeof(GSMWindow), string.Empty, false, true,
                    GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);                
            }
            else if (control.Tag.ToString().Contains(converter.ToString(tagAccessoryType.Modem)))
            {
                FireRequestScreenPopupEvent(typeof(PSTNWindow), string.Empty, false, true,
                    GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
            }
            else if (control.Tag.ToString().Contains(converter.ToString(tagAccessoryType.IP)))
            {
                FireRequestScreenPopupEvent(typeof(IPWindow), string.Empty, false, true,
                    GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
            }
            else if (control.Tag.ToString().Contains(converter.ToString(tagAccessoryType.None)))
            {
                //Describe properties popup screen
                FireRequestScreenPopupEvent(typeof(SystemParametersWindow), string.Empty, false, true,
                    GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
                
            }
            
                
        }
        
        /// <summary>
        /// Raises RequestScreenPopup with the screen identified by its type's full name. Nothing
        /// happens when no handler is subscribed.
        /// </summary>
        private void FireRequestScreenPopupEvent(Type screen_type, string variant_name, bool popup_only, bool select_full_row, Color backcolor, Color forecolor)
        {
            var screen_name = screen_type.FullName;

            if (this.RequestScreenPopup != null)
            {
                var variant_names = new List<string>();

                // An empty name yields an empty variant list, meaning no row is preselected; the
                // name itself must not be null, since Length is read.
                if (variant_name.Length > 0)
                    variant_names.Add(variant_name);

                this.RequestScreenPopup(this, new RequestScreenPopupArgs(screen_name, variant_names, popup_only, select_full_row, backcolor, forecolor));
            }
        }

        /// <summary>
        /// Reports that this screen wants to receive data whatever the bank and online state.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        /// <summary>
        /// Recolours the icon in slot devInd (1-based) of the given group: trouble uses the
        /// configured detector trouble colour for every device type, and no trouble uses a fixed
        /// light grey-blue. There is no try here, so an index outside a list throws to the caller.
        /// The slot's first child must implement ICDI.
        /// </summary>
        internal void DisplayDeviceStatus( bool bStatusIsTrouble, tagAccessoryType deviceType, int devInd)
        {
            // Every device type shares the detector trouble colour from the device appearance
            // settings.
            var color = bStatusIsTrouble ? this._device.Appearance.Detector.Trouble.Color : Color.FromArgb( 0xE0, 0xE0, 0xF4 );

            switch (deviceType)
            {
                case tagAccessoryType.Detector:
                    {
                        // devInd is 1-based, so devInd 1 reads entry 0.
                        var detector_container = _containers_Detectors[devInd - 1];
                        if (detector_container != null && detector_container.Controls.Count > 0)
                        {
                            var detector_control = detector_container.Controls[0];
                            if (detector_control != null)
                            {
                                ((ICDI)detector_control).StatusColor = color;
                            }
                        }
                    }
                    break;
                case tagAccessoryType.KeyFob:
                    {
                        var keyfob_container = _containers_keyfobs[devInd - 1];
                        if (keyfob_container != null && keyfob_container.Controls.Count > 0)
                        {
                            var keyfob_control = keyfob_container.Controls[0];
                            if (keyfob_control != null)
                            {
                                ((ICDI)keyfob_control).StatusColor = color;
                            }
                        }
                    }
                    break;
                case tagAccessoryType.Keypad:
                    {
                        var keypad_container = _containersKeypads[devInd - 1];
                        if (keypad_container != null && keypad_container.Controls.Count > 0)
                        {
                            var keypad_control = keypad_container.Controls[0];
                            // Generic placeholders are skipped, so keypad slots with an unknown
                            // serial keep their grey colour.
                            if (keypad_control != null && keypad_control.GetType() != typeof(Generic))
                            {
                                ((ICDI)keypad_control).StatusColor = color;
                            }
                        }
                    }
                    break;
                case tagAccessoryType.Siren:
                    {
                        var sounder_container = _containers_Sirens[devInd - 1];
                        if (sounder_container != null && sounder_container.Controls.Count > 0)
                        {
                            var sounder_control = sounder_container.Controls[0];
                            if (sounder_control != null)
                            {
                                ((ICDI)sounder_control).StatusColor = color;
                            }
                        }
                    }
                    break;
                case tagAccessoryType.IO:
                    {
                        // IO status ignores devInd and always colours the first IO slot.
                        var io_container = _container_io[0];
                        if (io_container != null && io_container.Controls.Count > 0)
                        {
                            var io_control = io_container.Controls[0];
                            if (io_control != null)
                            {
                                ((ICDI)io_control).StatusColor = color;
                            }
                        }
                    }
                    break;
                // IP, GSM, modem and None carry no status colour here.
                case tagAccessoryType.IP:
                    break;
                case tagAccessoryType.GSM:
                    break;
                case tagAccessoryType.Modem:
                    break;
                case tagAccessoryType.None:
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Starts a move drag of the pressed icon with the left button, or attaches the
        /// allocate/delete context menu on the right button. Errors are logged rather than thrown.
        /// </summary>
        private void accessoryIconControl_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                Control senderControl = sender as Control;

                if (senderControl == null)
                {
                    return;
                }
                if (e.Button == MouseButtons.Right)
                {
                    // The menu is attached at mouse-down time, so the right-clicked icon becomes
                    // its SourceControl for the Opening and Delete handlers.
                    senderControl.ContextMenuStrip = contextMenuStripAllocateAccessories;
                }
                else
                {
                    // A double click starts no drag (a drag then left the status window showing "No reply").
                    if (e.Clicks == 2) return;

                    // Must be set before DoDragDrop: that call blocks until the drop completes,
                    // and panelAccessory_DragDrop reads this field during it to check that source
                    // and destination belong to the same group.
                    this.SourcePanelControl = senderControl.Parent;
                    // The icon control itself is the drag data; the drop handler takes it back
                    // from the first data format.
                    senderControl.DoDragDrop(senderControl, DragDropEffects.Move);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Accepts every drag over a slot; rejecting occupied slots or cross-group drops is left to
        /// panelAccessory_DragDrop.
        /// </summary>
        private void panelAccessory_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                e.Effect = DragDropEffects.Move;
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Completes a drag between two slots of the same accessory group. The destination must be
        /// empty, and the icon's Tag gives its current slot index. Example: a detector icon tagged
        /// with index 3 is dropped on empty detector slot 5 (Tag 5). Slot 3's parameters are copied
        /// to slot 5's and slot 3 is reset, the icon is retagged for index 5, and then it moves
        /// panels. A drop onto another group or an occupied slot changes nothing.
        /// </summary>
        private void panelAccessory_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                Control destinationPanelControl = sender as Control;
                if (destinationPanelControl == null) return;
                //панели, в которые можно перетаскивать иконки
                if (destinationPanelControl.Controls.Count > 0)
                    return;
                bool haveOperations = false;
                //перетаскиваемая иконка
                Control draggingIconControl = e.Data.GetData(e.Data.GetFormats()[0]) as Control;
                if (draggingIconControl == null) return;
                string[] tokens = draggingIconControl.Tag.ToString().Split(new[] { ':' });
                // A Tag without a numeric second token throws here; the catch logs it and the drop
                // is abandoned before any parameter changes.
                Int16 intIndex = Convert.ToInt16(tokens[1]);

                // Both ends must be in the same group list; SourcePanelControl comes from the
                // mouse-down that started this drag.
                if (this._containers_Detectors.Contains(destinationPanelControl) && this._containers_Detectors.Contains(this.SourcePanelControl))
                {
                    haveOperations = true;
                    UpdateAccessoryParametersAfterDragDrop(intIndex, destinationPanelControl, DetectorsVariantNameParameters);
                    // The destination Tag is the 1-based slot number set by setEventPanels, so the
                    // retagged icon reports its new slot on later double-clicks and drags.
                    draggingIconControl.Tag = GetCDIID(((int)destinationPanelControl.Tag), tagAccessoryType.Detector);
                }
                else if (this._containers_Sirens.Contains(destinationPanelControl) && this._containers_Sirens.Contains(this.SourcePanelControl))
                {
                    haveOperations = true;
                    UpdateAccessoryParametersAfterDragDrop(intIndex, destinationPanelControl, SirensVariantNameParameters);
                    draggingIconControl.Tag = GetCDIID(((int)destinationPanelControl.Tag), tagAccessoryType.Siren);
                }
                else if (this._containers_keyfobs.Contains(destinationPanelControl) && this._containers_keyfobs.Contains(this.SourcePanelControl))
                {
                    haveOperations = true;
                    UpdateAccessoryParametersAfterDragDrop(intIndex, destinationPanelControl, KeyfobsVariantNameParameters);
                    draggingIconControl.Tag = GetCDIID(((int)destinationPanelControl.Tag), tagAccessoryType.KeyFob);
                }
                else if (this._containersKeypads.Contains(destinationPanelControl) && this._containersKeypads.Contains(this.SourcePanelControl))
                {
                    haveOperations = true;
                    UpdateAccessoryParametersAfterDragDrop(intIndex, destinationPanelControl, KeypadsVariantNameParameters);
                    draggingIconControl.Tag = GetCDIID(((int)destinationPanelControl.Tag), tagAccessoryType.Keypad);
                }
                // Only a matched group moves the icon; the parameter update and retag above have
                // already run by this point.
                if (!haveOperations) return;
                this.SourcePanelControl.Controls.Remove(draggingIconControl);
                destinationPanelControl.Controls.Add(draggingIconControl);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Moves one slot's parameters onto another. accParameters maps variant names to slot
        /// indexes. The entries for the source and the destination index are each sorted by name
        /// and paired by position, and each source value is written to the paired destination
        /// variant in the bank. The source slot is then reset to defaults.
        /// </summary>
        private void UpdateAccessoryParametersAfterDragDrop(int sourceIndex, Control destinationPanelControl, Dictionary<string, int> accParameters)
        {
            try
            {
                // Selects the variant names belonging to the source slot, ordered by name so they
                // line up with the destination's names.
                Dictionary<string, KeyValuePair<string, int>> sourceDictionary = accParameters.Where(item => item.Value == sourceIndex).OrderBy(o => o.Key).ToDictionary(p => p.Key);

                // The destination slot number comes from the panel's integer Tag.
                Dictionary<string, KeyValuePair<string, int>> destinationDictionary = accParameters.Where(item => (int)destinationPanelControl.Tag == item.Value).OrderBy(o => o.Key).ToDictionary(p => p.Key);

                // Pairing is by position after the sort. If slot 3 owns k3a, k3b and slot 5 owns
                // k5a, k5b, then k3a's value goes to k5a and k3b's to k5b. If the destination has
                // fewer entries, ElementAt throws; the catch logs it, keeping the writes already
                // made and leaving the source unreset.
                for (int i = 0; i < sourceDictionary.Count; ++i)
                {
                    VariantItem sVar= _assistant.GetItem(sourceDictionary.ElementAt(i).Key);
                    _assistant.Bank.SetValue(destinationDictionary.ElementAt(i).Key, TagItemBehavior.Normal,sVar.Value);
                }
                // Runs only after every copy succeeded, so the source keeps its values whenever
                // copying fails.
                SetDefaultParametersToAccessory(sourceIndex, accParameters);
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Rewires drag-and-drop and context menus on all detector, siren, keyfob and keypad slots.
        /// When handlers are already subscribed (SetIconEvent true), they are first removed and the
        /// flag is cleared. The second block then runs in the same call, so every call ends with
        /// each handler subscribed once on each current slot and icon, and the flag set.
        /// </summary>
        private void setEventPanels()
        {
            try
            {
                if (SetIconEvent == true)
                {
                    foreach (Control c in _containers_Detectors)
                    {
                        // Only the icons currently in a slot are unsubscribed; icons placed into
                        // slots later get MouseDown only when this method runs again.
                        foreach (var  ic in c.Controls)
                        {

                            ((Control)ic).MouseDown -= accessoryIconControl_MouseDown;
                        }
                        c.DragEnter -= panelAccessory_DragEnter;
                        c.DragDrop -= panelAccessory_DragDrop;
                    }
                    foreach (Control c in _containers_Sirens)
                    {
                        foreach (var ic in c.Controls)
                        {
                          
                            ((Control)ic).MouseDown -= accessoryIconControl_MouseDown;
                        }
                        c.DragEnter -= panelAccessory_DragEnter;
                        c.DragDrop -= panelAccessory_DragDrop;
                    }
                    foreach (Control c in _containers_keyfobs)
                    {
                        foreach (var ic in c.Controls)
                        {

                            ((Control)ic).MouseDown -= accessoryIconControl_MouseDown;
                        }
                        c.DragEnter -= panelAccessory_DragEnter;
                        c.DragDrop -= panelAccessory_DragDrop;
                    }
                    foreach (Control c in _containersKeypads)
                    {
                        foreach (var ic in c.Controls)
                        {

                            ((Control)ic).MouseDown -= accessoryIconControl_MouseDown;
                        }
                        c.DragEnter -= panelAccessory_DragEnter;
                        c.DragDrop -= panelAccessory_DragDrop;
                    }
                    SetIconEvent = false;
                }
                // Reached on every call: after the removal block clears the flag, this block
                // subscribes everything afresh.
                if (SetIconEvent == false)
                {
                    int i = 1;
                    foreach (Control c in _containers_Detectors)
                    {
                        c.AllowDrop = true;
                        
                        foreach (Control ic in c.Controls)
                        {
                            ic.MouseDown += accessoryIconControl_MouseDown;
                            ic.ContextMenuStrip = contextMenuStripAllocateAccessories;
                        }
                        // Numbers each group's slots 1..n in list order; the drop, add and retag
                        // code treats this Tag as the slot index, so list order defines slot
                        // numbers.
                        c.Tag = i++;
                        // The slot carries the menu too, so right-clicking an empty slot opens it
                        // with the Panel as SourceControl, enabling Add.
                        c.ContextMenuStrip = contextMenuStripAllocateAccessories;
                        c.DragEnter += panelAccessory_DragEnter;
                        c.DragDrop += panelAccessory_DragDrop;
                    }
                    
                    // Numbering restarts at 1 for each group.
                    i = 1;
                    foreach (Control c in _containers_Sirens)
                    {
                        c.AllowDrop = true;
                        
                        foreach (Control ic in c.Controls)
                        {
                            ic.MouseDown += accessoryIconControl_MouseDown;
                            ic.ContextMenuStrip = contextMenuStripAllocateAccessories;
                        }
                        c.Tag = i++;
                        c.ContextMenuStrip = contextMenuStripAllocateAccessories;
                        c.DragEnter += panelAccessory_DragEnter;
                        c.DragDrop += panelAccessory_DragDrop;
                    }
                    i = 1;
                    foreach (Control c in _containers_keyfobs)
                    {
                        c.AllowDrop = true;
                        
                        foreach (Control ic in c.Controls)
                        {
                            ic.MouseDown += accessoryIconControl_MouseDown;
                            ic.ContextMenuStrip = contextMenuStripAllocateAccessories;
                        }
                        c.Tag = i++;
                        c.ContextMenuStrip = contextMenuStripAllocateAccessories;
                        c.DragEnter += panelAccessory_DragEnter;
                        c.DragDrop += panelAccessory_DragDrop;
                    }
                    i = 1;
                    foreach (Control c in _containersKeypads)
                    {
                        c.AllowDrop = true;
                        
                        foreach (Control ic in c.Controls)
                        {
                            ic.MouseDown += accessoryIconControl_MouseDown;
                            ic.ContextMenuStrip = contextMenuStripAllocateAccessories;
                        }
                        c.Tag = i++;
                        c.ContextMenuStrip = contextMenuStripAllocateAccessories;
                        c.DragEnter += panelAccessory_DragEnter;
                        c.DragDrop += panelAccessory_DragDrop;
                    }
                    // Records that handlers are subscribed, so the next call removes them before
                    // adding them again.
                    SetIconEvent = true;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }    
        
        /// <summary>
        /// Enables Add for an empty slot (a Panel) and Delete for an icon, based on which control
        /// opened the menu.
        /// </summary>
        private void contextMenuStripAllocateAccessories_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // An exact type compare: a control derived from Panel counts as an icon here, not
                // as a slot.
                if (contextMenuStripAllocateAccessories.SourceControl.GetType() == typeof(Panel))
                {
                    this.deleteToolStripMenuItem.Enabled = false;
                    this.addToolStripMenuItem.Enabled = true;
                }
                else
                {
                    this.deleteToolStripMenuItem.Enabled = true;
                    this.addToolStripMenuItem.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Starts RF learning into the right-clicked empty slot. It collects the group's free slot
        /// numbers and the group's default serial, then opens the RF learn screen with the free
        /// list and the clicked slot's position in it. Example: detector slots 1..4 with 2 and 4
        /// free, clicking slot 4, gives the list [2, 4] and position 1.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control senderControl = contextMenuStripAllocateAccessories.SourceControl;
                Type ctrl_type = senderControl.GetType();
                int ctrlIndex;
                // Stays 0 only if no group matches, and that case returns before it is used.
                TagLighsysAccessoryType accessoryType = 0;
                var def_serial_number = (object)null;
                if (ctrl_type == typeof(Panel))
                {
                    // The Panel's Tag is the 1-based slot number assigned by setEventPanels.
                    ctrlIndex = (int)senderControl.Tag;
                }
                else
                {
                    _RalnotixLoggingClass.ApplLog.Error("There is no Panel control in Overview screen", MethodBase.GetCurrentMethod().Name);
                    return;
                }
                ArrayList accFreeIndexs = null;
                
                if (this._containers_Detectors.Contains(senderControl))
                {
                    accessoryType = TagLighsysAccessoryType.WirelessDetector;
                    accFreeIndexs = new ArrayList(this._containers_Detectors.Count);
                    foreach (Control c in this._containers_Detectors)
                    {
                        // A slot counts as free when it is empty or its icon is hidden, so hidden
                        // icons can be replaced by a newly learned device.
                        if (c.Controls.Count == 0 || !c.Controls[0].Visible) accFreeIndexs.Add((int)c.Tag);
                    }
                    def_serial_number = this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetDefSnDetector).Value;
                }
                else if (this._containers_Sirens.Contains(senderControl))
                {
                    accessoryType = TagLighsysAccessoryType.Siren;
                    accFreeIndexs = new ArrayList(this._containers_Sirens.Count);
                    foreach (Control c in this._containers_Sirens)
                    {
                        if (c.Controls.Count == 0 || !c.Controls[0].Visible) accFreeIndexs.Add((int)c.Tag);
                    }
                    def_serial_number = this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetDefSnSiren).Value;
                }
                else if (this._containers_keyfobs.Contains(senderControl))
                {
                    accessoryType = TagLighsysAccessoryType.Keyfob;
                    accFreeIndexs = new ArrayList(this._containers_keyfobs.Count);
                    foreach (Control c in this._containers_keyfobs)
                    {
                        if (c.Controls.Count == 0 || !c.Controls[0].Visible) accFreeIndexs.Add((int)c.Tag);
                    }
                    def_serial_number = this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetDefSnKeyfob).Value;
                }
                else if (this._containersKeypads.Contains(senderControl))
                {
                    accessoryType = TagLighsysAccessoryType.Keypad;
                    accFreeIndexs = new ArrayList(this._containersKeypads.Count);
                    foreach (Control c in this._containersKeypads)
                    {
                        if (c.Controls.Count == 0 || !c.Controls[0].Visible) accFreeIndexs.Add((int) c.Tag);
                    }
                    def_serial_number = this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetDefSnKeypad).Value;
                }
                int indx;
                if (accFreeIndexs != null)
                {
                    // IndexOf returns -1 when the clicked slot is not in the free list, and that
                    // value is passed on as is.
                    indx = accFreeIndexs.IndexOf(ctrlIndex);
                }
                else
                {
                    // A null list means the Panel belongs to no known group, so nothing is opened.
                    _RalnotixLoggingClass.ApplLog.Error("ArrayList accFreeIndexs = null", MethodBase.GetCurrentMethod().Name);
                    return;
                }

                // Also stops when the group's default variant item has a null value.
                if (def_serial_number == null)
                {
                   _RalnotixLoggingClass.ApplLog.Error("didn't selected accessory type", MethodBase.GetCurrentMethod().Name);
                    return;
                }
                var screen = typeof(RFLernWindow).FullName;

                // The RF learn screen receives every free slot of the group plus the clicked
                // slot's position, so learning can target that slot.
                _device.FireScreen(screen, true, true, accFreeIndexs, accessoryType, def_serial_number,
                        tagAccOperationType.RFLernAllocate, indx);

            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Deletes the icon the menu was opened on after the user confirms. The icon's Tag gives
        /// its slot index, and the parameters of that slot in its parent's group are reset to
        /// defaults. The icon is then removed, which leaves the slot empty and lets Add be offered
        /// on it.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control control = contextMenuStripAllocateAccessories.SourceControl;
                // A menu opened without a source control does nothing.
                if (control == null) return;
                Control parent_control = control.Parent;
                if (ExMessageBox.Show(Resources.DELETER_DEVICE_QUESTION_TEXT, Resources.APP_TITLE,
                                               MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A Tag without a numeric second token throws; the catch logs it before any
                    // parameter reset or removal.
                    string[] tokens = control.Tag.ToString().Split(new[] { ':' });
                    Int16 intIndex = Convert.ToInt16(tokens[1]);
                    // The group is found from the icon's parent slot container, not from the icon
                    // itself.
                    if (this._containers_Detectors.Contains(parent_control))
                        SetDefaultParametersToAccessory(intIndex, DetectorsVariantNameParameters);
                    else if (this._containers_Sirens.Contains(parent_control))
                        SetDefaultParametersToAccessory(intIndex, SirensVariantNameParameters);
                    else if (this._containers_keyfobs.Contains(parent_control))
                        SetDefaultParametersToAccessory(intIndex, KeyfobsVariantNameParameters);
                    else if (this._containersKeypads.Contains(parent_control))
                        SetDefaultParametersToAccessory(intIndex, KeypadsVariantNameParameters);
                    // The icon is removed even when the parent is in no known group, in which case
                    // no parameters are reset.
                    parent_control.Controls.Remove(control);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }            
        }
    }
}
