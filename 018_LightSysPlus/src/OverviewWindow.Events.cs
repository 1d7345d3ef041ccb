/*
 * Handles the accessory icons on the overview screen. It places a control in each keypad or I/O
 * slot, opens the matching settings screen when an icon is double-clicked, and recolours icons to
 * show trouble. It also lets the user move, add or delete accessories in the detector, siren,
 * keyfob and keypad slots. Each slot is a container in one of the container lists, its first child
 * (if any) is the icon, and its Tag holds the 1-based slot number set by setEventPanels; icon Tags
 * carry an accessory-type text and, after a ':', the accessory index. A drag starts in
 * accessoryIconControl_MouseDown, which records SourcePanelControl for panelAccessory_DragDrop,
 * and setting changes go to the assistant's bank through the variant-name dictionaries.
 */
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
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Panel = System.Windows.Forms.Panel;
using DetectorsWindow = WiCommPro.DetectorsWindow;
using GSMWindow = WiCommPro.GSMWindow;
using IPWindow = WiCommPro.IPWindow;
using KeyFOBWindow = WiCommPro.KeyFOBWindow;
using KeyPadsWindow = WiCommPro.KeyPadsWindow;
using PSTNWindow = WiComm.PSTNWindow;
using SoundersWindow = WiCommPro.SoundersWindow;

namespace LightSysPlus
{
    public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
    {
        #region keypads
        /// <summary>
        /// Returns the icon control for keypad slot index, or null, and places it in the slot
        /// container as a side effect. Slots are 1-based, so index 3 uses _containersKeypads[2].
        /// The control comes from GenerateControlBySerialNumber using the serial number held in
        /// logic_item; when logic_item is null the serial number stays String.Empty.
        /// </summary>
        private Control GetCDIControlKeyPad(VariantItem logic_item, int index)
        {
            string serial_number = String.Empty;
            if (logic_item != null)
                serial_number = (string)logic_item.Value;
            CDICommonLib.ICDI icdi = GenerateControlBySerialNumber(serial_number, index, tagAccessoryType.Keypad);
            Control result = null;
            // No control and the serial number equals EMPTY_SERIAL_NUMBER: the slot is cleared by
            // removing its first child, and null is returned. The container's Visible flag is left
            // as it was.
            if (icdi == null && serial_number == EMPTY_SERIAL_NUMBER)
            {
            	Control cntr = new Control();
            	Control kpd_cntr = new Control();
            	// Indices outside 1.._containersKeypads.Count skip the removal and still return
            	// null.
            	if ((1 <= index) && (index <= _containersKeypads.Count))
				{
					kpd_cntr = _containersKeypads[index-1];
					if (kpd_cntr != null)
					{
				        if (kpd_cntr.Controls.Count > 0)
				        {
				            cntr = kpd_cntr.Controls[0];
				            if (cntr != null)
				            {
				            	kpd_cntr.Controls.Remove(cntr);
							}
						}
					}
				}
				return result;
			}
			// No control but a real serial number: a Generic placeholder is built in light grey
			// with blinking off. It is tagged with the keypad CDI id so OnCDIControlDoubleClick
			// can open the keypad screen for this slot.
			if (icdi == null && serial_number != EMPTY_SERIAL_NUMBER)
            {
                Generic gen = new Generic
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                gen.Visible = true;
                gen.Tag = GetCDIID(index, tagAccessoryType.Keypad);
                gen.DoubleClick += new EventHandler(OnCDIControlDoubleClick);
                icdi = gen;
            }
            // The ICDI instance is used as a WinForms control from here on, so every
            // implementation placed in a slot must derive from Control.
            Control new_cntr = (Control)icdi;
            Control container = new Control();

            // With an out-of-range index the new control is never placed, and null is returned.
            if ((1 <= index) && (index <= _containersKeypads.Count))
            {
                container = _containersKeypads[index - 1];
                if(container != null)
                {
                    if (container.Controls.Count > 0)
                    {
                        Control cdi_cntr = container.Controls[0];
                        // If the slot already shows a control of the same runtime type, that
                        // control is kept and made visible, and the newly created one is not
                        // added. A control of another type, for example a Generic placeholder
                        // where a real keypad now belongs, is swapped out.
                        if (cdi_cntr.GetType() == new_cntr.GetType())
                        {
                            cdi_cntr.Visible = true;
                            result = cdi_cntr;
                        }
                        else
                        {
                            container.Controls.Remove(cdi_cntr);
                            container.Controls.Add(new_cntr);
                            result = new_cntr;
                        }
                    }
                    else
                    {
                        container.Controls.Add(new_cntr);
                        result = new_cntr;
                    }
                    // After the branches above the container always holds at least one control, so
                    // the slot is shown.
                    container.Visible = container.Controls.Count > 0;
                }
           }
            return result;
        }
        #endregion

        #region I/O
        /// <summary>
        /// Same slot logic as GetCDIControlKeyPad, but for I/O slots in _container_io and without
        /// the empty-serial case. Whenever GenerateControlBySerialNumber yields nothing, a Generic
        /// placeholder is shown. The result is therefore null only when index is outside
        /// 1.._container_io.Count or the container entry is null.
        /// </summary>
        private Control GetCDIControlIO(VariantItem logic_item, int index)
        {
            string serial_number = String.Empty;
            if (logic_item != null)
                serial_number = (string)logic_item.Value;
            CDICommonLib.ICDI icdi = GenerateControlBySerialNumber(serial_number, index, tagAccessoryType.IO);
            System.Windows.Forms.Control result = null;
            if (icdi == null)
            {
                // Placeholder settings match the keypad placeholder: light grey status
                // (224,224,224), transparent background, no blinking, and filling the container.
                Generic gen = new Generic();

                gen.BackColor = System.Drawing.Color.Transparent;
                gen.Dock = System.Windows.Forms.DockStyle.Fill;
                gen.StatusColor = System.Drawing.Color.FromArgb(224, 224, 224);
                gen.BlinkColor = System.Drawing.Color.Transparent;

                gen.BlinkRate = 500;
                gen.Blink = false;

                gen.Visible = true;
                // The unindexed branch of OnCDIControlDoubleClick skips tags that contain the I/O
                // type text.
                gen.Tag 							= GetCDIID(index, tagAccessoryType.IO);
                gen.DoubleClick						+= new System.EventHandler(OnCDIControlDoubleClick);
                
                icdi = gen;
            }
            System.Windows.Forms.Control cdi_cntr = (System.Windows.Forms.Control)icdi;
            System.Windows.Forms.Control container = new System.Windows.Forms.Control();

            if ((1 <= index) && (index <= _container_io.Count))
            {
                container = _container_io[index-1];
                if(container != null)
				{
					if (container.Controls.Count > 0)
                    {
                        System.Windows.Forms.Control cntr = container.Controls[0];
                        // Comparing runtime types keeps an existing control of the same kind in
                        // place instead of re-adding a new one.
                        if (cntr.GetType() == cdi_cntr.GetType())
                        {
                            cntr.Visible	= true;
                            result = cntr;
                        }
                        else
                        {
                            container.Controls.Remove(cntr);
                            container.Controls.Add(cdi_cntr);
                            result = cdi_cntr;
                        }
                    }
                    else
                    {
                        container.Controls.Add(cdi_cntr);
                        result = cdi_cntr;
                    }
                    container.Visible = (container.Controls.Count > 0);
                }
            }
            return result;
        }
        #endregion

        #region Events

        /// <summary>
        /// Opens the settings screen for a double-clicked icon. The Tag, converted to text, is
        /// split on ':' and the second part is parsed as the accessory index; with no ':' the index
        /// stays Assistant.NoneIndex. The accessory kind is found by searching the Tag text for the
        /// type's text.
        /// </summary>
        protected void OnCDIControlDoubleClick(object sender, EventArgs e)
        {
           SerializeTypeConvert converter = new SerializeTypeConvert();
           
           Control cntr				= (Control)sender;
           string cdi_id			= converter.ToString(cntr.Tag);
           string[] params_tmp		= cdi_id.Split(new char[] { ':' });
           int index				= Assistant.NoneIndex;
           // Example: a Tag whose text has 3 after the first ':' yields index 3 and takes the
           // indexed branch below.
           if(params_tmp.Length > 1)
           {
                index				= (int)converter.ToObject(params_tmp[1], typeof(int));
           }
           // Indexed accessories open a screen with the variant name of that index preselected.
           if(index != Assistant.NoneIndex)
           {
            // Detector and siren form one if/else chain. The keyfob and keypad checks below are
            // tested independently of that chain.
            if(cntr.Tag.ToString().Contains(converter.ToString(tagAccessoryType.Detector)))    // detector
            {
            	string variantName = LightSysPlus.VariantNames.Zone.GetLabel(index);
                FireRequestScreenPopupEvent(typeof(DetectorsWindow),
                                                variantName,
                                                false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
             }
            else if (cntr.Tag.ToString().Contains(converter.ToString(tagAccessoryType.Siren)))    // siren
            {
            	string variantName = LightSysPlus.VariantNames.Sounders.GetLabel(index);
                FireRequestScreenPopupEvent(typeof(SoundersWindow),
                                                variantName,
                                                false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
             }

            if (cntr.Tag.ToString().Contains(converter.ToString(tagAccessoryType.KeyFob)))    // KeyFob
            {
            	// Keyfobs pass the Codes full name for the index, not a label.
            	string variantName = LightSysPlus.VariantNames.Codes.GetFullName(index);
                FireRequestScreenPopupEvent(typeof(KeyFOBWindow),
                                                variantName,
                                                false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
             }

            if (cntr.Tag.ToString().Contains(converter.ToString(tagAccessoryType.Keypad)))  // keypad
            {
            	string variantName = LightSysPlus.VariantNames.Keypad.GetLabel(index);
                FireRequestScreenPopupEvent(typeof(KeyPadsWindow),
                                                variantName,
                                                false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
             }
            }
            else if (!cntr.Tag.ToString().Contains(converter.ToString(tagAccessoryType.IO)))
            {
              if (cntr.Tag.ToString().Contains(converter.ToString(tagAccessoryType.GSM)))  // GSM
              {
                FireRequestScreenPopupEvent(typeof(GSMWindow),
                                                string.Empty,
                                                false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
              }
            else if (cntr.Tag.ToString().Contains(converter.ToString(tagAccessoryType.Partition))) // PSTN
            {
                FireRequestScreenPopupEvent(typeof(PSTNWindow),
                                                string.Empty,
                                                false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
            }
            else if (cntr.Tag.ToString().Contains(converter.ToString(tagAccessoryType.IP))) // IP
            {
                FireRequestScreenPopupEvent(typeof(IPWindow),
                                                string.Empty,
                                                false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
            }
            else if (cntr.Tag.ToString().Contains(converter.ToString(tagAccessoryType.Main))) // SystemP
            {
                FireRequestScreenPopupEvent(typeof(SystemParametersWindow),
                                                string.Empty,
                                                false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
            }
        }
       }

        /// <summary>
        /// Raises RequestScreenPopup with the full type name of the screen to show. The
        /// variant-name list is empty when variant_name is empty, so the GSM, PSTN, IP and system
        /// parameter screens get no row to select. Nothing happens when no handler is subscribed.
        /// </summary>
        private void FireRequestScreenPopupEvent(Type screen_type, 
            string variant_name, 
            bool popup_only, 
            bool select_full_row, 
            Color backcolor, 
            Color forecolor)
        {
            string name = screen_type.FullName;
            if (RequestScreenPopup != null)
            {
                List<string> vn = new List<string>();
                if(variant_name.Length > 0)
                {
                    vn.Add(variant_name);
                }
                RequestScreenPopup(this, new RequestScreenPopupArgs(name,
                                                           vn, popup_only,
                                                           select_full_row, 
                                                           backcolor, 
                                                           forecolor));
            }
        }
        #endregion
        
        #region IScreen Members

        /// <summary>
        /// Always asks for data to be received, whatever the bank or online state.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        #endregion
        /// <summary>
        /// Colours the icon in slot devInd (1-based) of the given kind. It uses the detector
        /// trouble colour from the device appearance when bStatusIsTrouble is set, and otherwise
        /// the same light grey (224,224,224) used for Generic placeholders. Empty slots are left
        /// untouched.
        /// </summary>
        internal void DisplayDeviceStatus(bool bStatusIsTrouble, tagAccessoryType deviceType, int devInd)
        {
            Color color = bStatusIsTrouble?_device.Appearance.Detector.Trouble.Color:Color.FromArgb(224, 224, 224);
            switch (deviceType)
            {
                case tagAccessoryType.Detector:
                    {
                        // devInd must lie between 1 and the list's count; nothing here catches an
                        // out-of-range index.
                        Control containerZone = _containers_Detectors[devInd - 1];
                        if (containerZone != null)
                        {
                            if (containerZone.Controls.Count > 0)
                            {
                                Control zone = containerZone.Controls[0];
                                if (zone != null)
                                {
                                    ((CDICommonLib.ICDI)zone).StatusColor = color;
                                }
                            }
                        }
                        return;
                    }

                case tagAccessoryType.KeyFob:
                    {
                        Control containerKeyFob = _containers_keyfobs[devInd - 1];
                        if (containerKeyFob != null)
                        {
                            if (containerKeyFob.Controls.Count > 0)
                            {
                                Control keyfob = containerKeyFob.Controls[0];
                                if (keyfob != null)
                                {
                                    ((CDICommonLib.ICDI)keyfob).StatusColor = color;
                                }
                            }
                        }
                        return;
                    }

                case tagAccessoryType.Keypad:
                    {
                        Control containerKeypad = _containersKeypads[devInd - 1];
                        if (containerKeypad != null)
                        {
                            if (containerKeypad.Controls.Count > 0)
                            {
                                Control keypad = containerKeypad.Controls[0];
                                // Generic keypad placeholders keep their colour; only real keypad
                                // controls are recoloured.
                                if (keypad != null && (keypad.GetType() != typeof(Generic)))
                                {
                                    ((CDICommonLib.ICDI)keypad).StatusColor = color;
                                }
                            }
                        }
                        return;
                    }

                case tagAccessoryType.Siren:
                    {
                        Control containerSirens = _containers_Sirens[devInd - 1];
                        if (containerSirens != null)
                        {
                            if (containerSirens.Controls.Count > 0)
                            {
                                Control siren = containerSirens.Controls[0];
                                if (siren != null)
                                {
                                    ((CDICommonLib.ICDI)siren).StatusColor = color;
                                }
                            }
                        }
                        return;
                    }

                case tagAccessoryType.IO:
                    {
                        // I/O status always goes to the first I/O container, whatever devInd is.
                        Control container = _container_io[0];
                        if (container != null)
                        {
                            if (container.Controls.Count > 0)
                            {
                                Control io = container.Controls[0];
                                if (io != null)
                                {
                                    ((CDICommonLib.ICDI)io).StatusColor = color;
                                }
                            }
                        }
                        return;
                    }

                // These kinds have no slot icon to recolour here.
                case tagAccessoryType.GSM:
                case tagAccessoryType.IP:
                case tagAccessoryType.Partition:
                case tagAccessoryType.Main:
                default:
                    return;
            }
        }

        /// <summary>
        /// Starts moving an icon. A right click only attaches the allocation context menu. The
        /// second click of a double-click returns early, so no drag starts from it.
        /// </summary>
        private void accessoryIconControl_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                Control cntr = sender as Control;
                string cntr_name = cntr.Name;

                if (cntr == null)
                {
                    return;
                }
                if (e.Button == MouseButtons.Right)
                {
                    cntr.ContextMenuStrip = contextMenuStripAllocateAccessories;

                    return;
                }
                

                if (e.Clicks == 2)
                {
                    return;
                }

                // The icon's current container is stored in SourcePanelControl.
                // panelAccessory_DragDrop reads it to check that both slots belong to the same
                // accessory list and to remove the icon from it.
                SourcePanelControl = cntr.Parent;

                // The icon itself is the drag data, offered with the Move effect only.
                cntr.DoDragDrop(cntr, DragDropEffects.Move);

            }
            catch (Exception ex)
            {
                // Exceptions are logged with the method name and not rethrown.
                _RalnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }

        /// <summary>
        /// Accepts any drag over a slot as a move; the drop handler decides whether the move is
        /// allowed.
        /// </summary>
        private void panelAccessory_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                e.Effect = DragDropEffects.Move;
                return;
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }

        /// <summary>
        /// Moves an icon to another slot of the same accessory kind. The drop is ignored when the
        /// target slot is already occupied, when the data is not a Control, or when source and
        /// target containers are not in the same list.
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
                string dest_name = destinationPanelControl.Name;

                if (destinationPanelControl.Controls.Count > 0)
                {
                    return;
                }
                bool moveIcon = false;


                // Reads the data in its first offered format, which holds the dragged Control
                // passed to DoDragDrop.
                Control newAcc = e.Data.GetData(e.Data.GetFormats()[0]) as Control;
                if (newAcc == null)
                {
                    return;
                }

                string accAsString = newAcc.Tag.ToString();

                // The accessory index is the number after the first ':' in the icon's Tag.
                // Example: dragging detector 2 to the empty detector slot whose Tag is 5 gives
                // newAccIndex 2. Accessory 2's parameters are copied to accessory 5, accessory 2
                // is reset to defaults, and the icon is re-tagged for index 5.
                short newAccIndex = Convert.ToInt16(accAsString.Split(new char[] { ':' })[1]);
                // Both containers must belong to the same list, so a detector cannot be dropped on
                // a siren slot.
                if (_containers_Detectors.Contains(destinationPanelControl) && _containers_Detectors.Contains(SourcePanelControl))
                {
                    moveIcon = true;
                    UpdateAccessoryParametersAfterDragDrop(newAccIndex, destinationPanelControl, DetectorsVariantNameParameters);
                    // Re-tags the icon with the destination slot number, so later double-click,
                    // delete and drag operations use the new index. The old index has already been
                    // read above.
                    newAcc.Tag = GetCDIID((int)destinationPanelControl.Tag, tagAccessoryType.Detector);

                }
                else if (_containers_Sirens.Contains(destinationPanelControl) && _containers_Sirens.Contains(SourcePanelControl))
                {
                    moveIcon = true;
                    UpdateAccessoryParametersAfterDragDrop(newAccIndex, destinationPanelControl, SirensVariantNameParameters);
                    newAcc.Tag = GetCDIID((int)destinationPanelControl.Tag, tagAccessoryType.Siren);

                }
                else if (_containers_keyfobs.Contains(destinationPanelControl) && _containers_keyfobs.Contains(SourcePanelControl))
                {
                    moveIcon = true;
                    UpdateAccessoryParametersAfterDragDrop(newAccIndex, destinationPanelControl, KeyfobsVariantNameParameters);
                    newAcc.Tag = GetCDIID((int)destinationPanelControl.Tag, tagAccessoryType.KeyFob);

                }
                else if (_containersKeypads.Contains(destinationPanelControl) && _containersKeypads.Contains(SourcePanelControl))
                {
                    moveIcon = true;
                    UpdateAccessoryParametersAfterDragDrop(newAccIndex, destinationPanelControl, KeypadsVariantNameParameters);
                    newAcc.Tag = GetCDIID((int)destinationPanelControl.Tag, tagAccessoryType.Keypad);

                }
                // When no list matched, the icon stays where it was and no parameters change.
                if (!moveIcon)
                {
                    return;
                }

                // The control is moved only after the bank values and its Tag are updated.
                SourcePanelControl.Controls.Remove(newAcc);
                destinationPanelControl.Controls.Add(newAcc);


            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }


        /// <summary>
        /// Copies an accessory's settings from sourceIndex to the slot of destinationPanelControl,
        /// then resets the source. accParameters maps each variant name to the accessory index it
        /// belongs to. The names of each index are sorted and paired by position, so the value of
        /// the i-th source name is written under the i-th destination name. Both indices must own
        /// corresponding names that sort in the same order, and the destination needs at least as
        /// many as the source.
        /// </summary>
        private void UpdateAccessoryParametersAfterDragDrop(int sourceIndex, Control destinationPanelControl, Dictionary<string, int> accParameters)
        {
            try
            {
                // Example: two names map to index 2 and two to index 5, each set sorted by name.
                // The first index-2 value goes to the first index-5 name, and the second to the
                // second.
                Dictionary<string, KeyValuePair<string, int>> tagsOfSourceDevice = accParameters.Where(item => item.Value == sourceIndex).OrderBy(o => o.Key).ToDictionary(p => p.Key, p => p);
                Dictionary<string, KeyValuePair<string, int>> tagsOfDestinationDevice = accParameters.Where(item => (int)destinationPanelControl.Tag == item.Value).OrderBy(o => o.Key).ToDictionary(p => p.Key, p => p);

                for (int i = 0; i < tagsOfSourceDevice.Count; i++)
                {
                    VariantItem vi = _assistant.GetItem(tagsOfSourceDevice.ElementAt(i).Key);
                    // The source value is fetched from the assistant by name and written into the
                    // bank with normal behaviour.
                    _assistant.Bank.SetValue(tagsOfDestinationDevice.ElementAt(i).Key, TagItemBehavior.Normal, vi.Value);
                }
                // Resetting after the copy frees the source accessory in the configuration,
                // matching the icon leaving its container.
                SetDefaultParametersToAccessory(sourceIndex, accParameters);
            }
            catch (Exception ex)
            {
                // Errors are logged here and not rethrown, so panelAccessory_DragDrop still moves
                // the icon even if copying stopped partway.
                _RalnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }



        /// <summary>
        /// Wires drag, drop and context-menu handling for every detector, siren, keyfob and keypad
        /// slot and its icons. When SetIconEvent is true the handlers are first detached, so
        /// calling the method again does not attach them twice. Removing works with a new delegate
        /// instance because delegates compare equal by target and method. The attach block then
        /// always runs and leaves SetIconEvent true.
        /// </summary>
        private void setEventPanels()
        {
            try
            {
                if (SetIconEvent == true)
                {
                    foreach (Control containerZone in _containers_Detectors)
                    {
                        foreach (Control cntr in containerZone.Controls)
                        {
                            cntr.MouseDown -= new MouseEventHandler(accessoryIconControl_MouseDown);
                        }
                        containerZone.DragEnter -= new DragEventHandler(panelAccessory_DragEnter);
                        containerZone.DragDrop -= new DragEventHandler(panelAccessory_DragDrop);

                    }
                    foreach (Control containerSirens in _containers_Sirens)
                    {
                        foreach (Control cntr in containerSirens.Controls)
                        {
                            cntr.MouseDown -= new MouseEventHandler(accessoryIconControl_MouseDown);
                        }
                        containerSirens.DragEnter -= new DragEventHandler(panelAccessory_DragEnter);
                        containerSirens.DragDrop -= new DragEventHandler(panelAccessory_DragDrop);

                    }

                    foreach (Control containerKeypads in _containers_keyfobs)
                    {
                        foreach (Control cntr in containerKeypads.Controls)
                        {
                            cntr.MouseDown -= new MouseEventHandler(accessoryIconControl_MouseDown);
                        }
                        containerKeypads.DragEnter -= new DragEventHandler(panelAccessory_DragEnter);
                        containerKeypads.DragDrop -= new DragEventHandler(panelAccessory_DragDrop);

                    }
                    foreach (Control containerKeypads in _containersKeypads)
                    {
                        foreach (Control cntr in containerKeypads.Controls)
                        {
                            cntr.MouseDown -= new MouseEventHandler(accessoryIconControl_MouseDown);
                        }
                        containerKeypads.DragEnter -= new DragEventHandler(panelAccessory_DragEnter);
                        containerKeypads.DragDrop -= new DragEventHandler(panelAccessory_DragDrop);

                    }

                    SetIconEvent = false;

                }



                if (SetIconEvent == false)
                {
                    // Each container's Tag becomes its 1-based position in its list. The drag-drop
                    // and add handlers cast it back to int as the slot number.
                    int index = 1;
                    foreach (Control containerZone in _containers_Detectors)
                    {
                        containerZone.AllowDrop = true;

                        // Only icons present at this moment get the MouseDown handler. An icon
                        // added to a container later becomes draggable only after this method runs
                        // again.
                        foreach (Control cntr in containerZone.Controls)
                        {
                            cntr.MouseDown += new MouseEventHandler(accessoryIconControl_MouseDown);
                            cntr.ContextMenuStrip = contextMenuStripAllocateAccessories; 
                        }
                        containerZone.Tag = index++;
                        containerZone.ContextMenuStrip = contextMenuStripAllocateAccessories;
                       containerZone.DragEnter += new DragEventHandler(panelAccessory_DragEnter);
                        containerZone.DragDrop += new DragEventHandler(panelAccessory_DragDrop);

                    }
                    // Numbering restarts at 1 for each accessory list.
                    index = 1;

                    foreach (Control containerSirens in _containers_Sirens)
                    {
                        containerSirens.AllowDrop = true;

                        foreach (Control cntr in containerSirens.Controls)
                        {
                            cntr.MouseDown += new MouseEventHandler(accessoryIconControl_MouseDown);
                            cntr.ContextMenuStrip = contextMenuStripAllocateAccessories; 

                        }
                        containerSirens.Tag = index++;
                        containerSirens.ContextMenuStrip = contextMenuStripAllocateAccessories;


                        containerSirens.DragEnter += new DragEventHandler(panelAccessory_DragEnter);
                        containerSirens.DragDrop += new DragEventHandler(panelAccessory_DragDrop);

                    }
                    index = 1;

                    // This loop handles the keyfob containers.
                    foreach (Control containerKeypads in _containers_keyfobs)
                    {
                        containerKeypads.AllowDrop = true;

                        foreach (Control cntr in containerKeypads.Controls)
                        {
                            cntr.MouseDown += new MouseEventHandler(accessoryIconControl_MouseDown);
                            cntr.ContextMenuStrip = contextMenuStripAllocateAccessories; 

                        }
                        containerKeypads.Tag = index++;
                        containerKeypads.ContextMenuStrip = contextMenuStripAllocateAccessories;


                        containerKeypads.DragEnter += new DragEventHandler(panelAccessory_DragEnter);
                        containerKeypads.DragDrop += new DragEventHandler(panelAccessory_DragDrop);

                    }

                    index = 1;

                    foreach (Control containerKeypads in _containersKeypads)
                    {
                        containerKeypads.AllowDrop = true;

                        foreach (Control cntr in containerKeypads.Controls)
                        {
                            cntr.MouseDown += new MouseEventHandler(accessoryIconControl_MouseDown);
                            cntr.ContextMenuStrip = contextMenuStripAllocateAccessories;
                        }
                        containerKeypads.Tag = index++;
                        containerKeypads.ContextMenuStrip = contextMenuStripAllocateAccessories;



                        containerKeypads.DragEnter += new DragEventHandler(panelAccessory_DragEnter);
                        containerKeypads.DragDrop += new DragEventHandler(panelAccessory_DragDrop); 
                    }
                    SetIconEvent = true;

                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }

        /// <summary>
        /// Chooses the menu entries from what was right-clicked. An empty slot, whose type is
        /// exactly Panel and not a subclass, offers only Add. Any other control, such as an icon,
        /// offers only Delete.
        /// </summary>
        private void contextMenuStripAllocateAccessories_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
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
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Starts allocating a new accessory into the right-clicked empty slot. It collects the
        /// slot numbers of every free slot of the same kind; a slot is free when it has no child or
        /// its first child is hidden. It then opens the RF learning screen with that list, the
        /// accessory type, the default serial-number value and the clicked slot's position in the
        /// list.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control control = contextMenuStripAllocateAccessories.SourceControl;
                Type typeOfSourceControl = control.GetType();

                int controlIndex = 0;
                int accFreeIndex = 0;

                TagLighsysAccessoryType AccType = TagLighsysAccessoryType.WirelessDetector;
                object itemValue = null;

                // Only a Panel slot carries a slot number in its Tag; anything else is logged and
                // ignored.
                if (typeOfSourceControl == typeof(Panel))
                {
                    controlIndex = (int)control.Tag;
                }
                else
                {
                    _RalnotixLoggingClass.ApplLog.Error("There is no Panel control in Overview screen", System.Reflection.MethodBase.GetCurrentMethod().Name);
                    return;
                }
                ArrayList accFreeIndexs = null;

                if (_containers_Detectors.Contains(control))
                {
                    AccType = TagLighsysAccessoryType.WirelessDetector;
                    accFreeIndexs = new ArrayList(_containers_Detectors.Count);

                    foreach (Control containerZone in _containers_Detectors)
                    {
                        // Example: if detector slots 2, 4 and 7 are free and slot 4 was clicked,
                        // accFreeIndexs is [2, 4, 7] and accFreeIndex becomes 1.
                        if (containerZone.Controls.Count == 0 || !containerZone.Controls[0].Visible)
                        {
                            accFreeIndexs.Add((int)containerZone.Tag);
                        }
                    }
                    // The default detector serial number is handed to the learning screen as the
                    // starting value.
                    itemValue = _assistant.GetDefaultVariantItem(VariantNames.Zone.GetDefSnDetector).Value;

                }
                else if (_containers_Sirens.Contains(control))
                {

                    AccType = TagLighsysAccessoryType.Siren;
                    accFreeIndexs = new ArrayList(_containers_Sirens.Count);

                    foreach (Control containerSirens in _containers_Sirens)
                    {
                        if (containerSirens.Controls.Count == 0 || !containerSirens.Controls[0].Visible)
                        {
                            accFreeIndexs.Add((int)containerSirens.Tag);
                        }
                    }
                    itemValue = _assistant.GetDefaultVariantItem(VariantNames.Sounders.GetDefSnSiren).Value;

                }

                else if (_containers_keyfobs.Contains(control))
                {
                    AccType = TagLighsysAccessoryType.Keyfob;
                    accFreeIndexs = new ArrayList(_containers_keyfobs.Count);

                    foreach (Control containerKeyfobs in _containers_keyfobs)
                    {
                        if (containerKeyfobs.Controls.Count == 0 || !containerKeyfobs.Controls[0].Visible)
                        {
                            accFreeIndexs.Add((int)containerKeyfobs.Tag);
                        }
                    }
                    itemValue = _assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetDefSnKeyfob).Value;

                }
                else if (_containersKeypads.Contains(control))
                {
                    AccType = TagLighsysAccessoryType.Keypad;
                    accFreeIndexs = new ArrayList(_containersKeypads.Count);

                    foreach (Control containerKeypads in _containersKeypads)
                    {
                        if (containerKeypads.Controls.Count == 0 || !containerKeypads.Controls[0].Visible)
                        {
                            accFreeIndexs.Add((int)containerKeypads.Tag);
                        }
                    }
                    itemValue = _assistant.GetDefaultVariantItem(VariantNames.Keypad.GetDefSnKeypad).Value;

                }



                // accFreeIndexs stays null when the clicked panel is in none of the four lists.
                // ArrayList.IndexOf gives -1 if the clicked slot is not in the free list.
                if (accFreeIndexs != null)
                {
                    accFreeIndex = accFreeIndexs.IndexOf(controlIndex);
                }
                else
                {
                    _RalnotixLoggingClass.ApplLog.Error("ArrayList accFreeIndexs = null", System.Reflection.MethodBase.GetCurrentMethod().Name);

                    return;
                }
                if (itemValue == null)
                {
                    _RalnotixLoggingClass.ApplLog.Error("didn't selected accessory type", System.Reflection.MethodBase.GetCurrentMethod().Name);

                    return;
                }

                // The learning screen is requested through the device by its full type name, with
                // the allocate operation.
                string screenName = typeof(RFLernWindow).FullName;

                _device.FireScreen(screenName, true, true, accFreeIndexs, AccType, itemValue, 
                    tagAccOperationType.RFLernAllocate, accFreeIndex);



            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }

        /// <summary>
        /// Removes the right-clicked icon after a Yes/No confirmation; answering No changes
        /// nothing. The accessory index is parsed from the text after the first ':' of the icon's
        /// Tag. The parameters for that index are reset using the dictionary of the list that holds
        /// the icon's container, and then the icon is taken out of its container.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control controlSelected = contextMenuStripAllocateAccessories.SourceControl;
                if (controlSelected == null)
                {
                    return;
                }
                string controlSelectedName = controlSelected.Name;
                Control panelParent = controlSelected.Parent;
                string panelParentName = panelParent.Name;

                if (ExMessageBox.Show(Properties.Resources.DELETER_DEVICE_QUESTION_TEXT
                    , Properties.Resources.APP_TITLE
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {


                    string controlSelectedTag = controlSelected.Tag.ToString();
                    short deleteAccIndex = Convert.ToInt16(controlSelectedTag.Split(new char[] { ':' })[1]);





                    if (_containers_Detectors.Contains(panelParent))
                    {
                        SetDefaultParametersToAccessory(deleteAccIndex, DetectorsVariantNameParameters);
                    }
                    else if (_containers_Sirens.Contains(panelParent))
                    {
                        SetDefaultParametersToAccessory(deleteAccIndex, SirensVariantNameParameters);
                    }
                    else if (_containers_keyfobs.Contains(panelParent))
                    {
                        SetDefaultParametersToAccessory(deleteAccIndex, KeyfobsVariantNameParameters);
                    }
                    else if (_containersKeypads.Contains(panelParent))
                    {
                        SetDefaultParametersToAccessory(deleteAccIndex, KeypadsVariantNameParameters);
                    }
                    // The icon is removed even when its container is in none of the four lists; in
                    // that case no parameters are reset.
                    panelParent.Controls.Remove(controlSelected);

                }

            }
            catch (Exception ex)
            {
                // Errors, including a Tag without ':' or a non-numeric index, are logged and not
                // shown to the user.
                _RalnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }




    }
}
