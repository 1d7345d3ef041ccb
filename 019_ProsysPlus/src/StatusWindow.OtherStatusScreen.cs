using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GlacialComponents.Controls.GLTreeControl.Properties;
using GlacialComponents.Controls.GlacialTreeList;
using TeldaNix.Configuration.Forms.Controls.Listview;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Data.Controller;
using TeldaNix.Configuration.Data.Device.BaseDevice.BaseDeviceHelper;

using TeldaNix.Configuration.Forms.Controls.Security;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security.DataGridViewPassword;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device.BaseDevice.BaseDeviceHelper.RioDefinitions;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Forms.Controls.User;
using TeldaNix.Configuration.Data.Sections;
using TeldaNix.Configuration.Forms.Icon;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;

namespace ProsysPlus
{
	public partial class StatusWindow
	{
		public StatusWindow()
		{
			InitializeComponent();
			_screen_id = Guid.NewGuid();
			this._moduleName = "Status Window " + _screen_id.ToString();
			this._className = typeof( StatusWindow).Name;
			label42.Text = string.Empty;
			glacialTreeTroubles.AutoScrollingMode = GLTreeControlAutoScrollingMode.Disabled;
			label2.Text = Res.STR_ZONE_STATUS;
			label25.Text = Res.STR_PARTITION_STATUS;
			labelDeviceClock.Text = Res.STR_DEVICE + " " + Res.STR_CLOCK + ":";

			label2.BackColor = Constants.HEADER_COLOR;
			label25.BackColor = Constants.HEADER_COLOR;
			label36.BackColor=Constants.HEADER_COLOR;

			label37.BackColor = Constants.HEADER_COLOR;
		}

		public StatusWindow(Device updateDevice, Manager cdi_manager) : this()
		{
			_cdi_manager = cdi_manager;
			_authorize_screen = Screen.OUTPUT_WINDOW_SCREEN;
			_access_rights = new AccessRights();

			AttachDevice(updateDevice, true);

			InitializeControllersDevice();
		}

		public Guid ScreenId()
		{
			return _screen_id;
		}



		public void SetAssistant( Assistant assistant )
		{
			base.AppendCaption(assistant);
			_assistant = assistant;
		}

		public void SetAssistantFirstItems(List<VariantItem> list)
		{
			_assistantFirstItems = list;
		}
		public void ShowLegend()
		{
			if (_legend_win == null || !_legend_win.IsHandleCreated)
			{
				_legend_win = new LegendWindow(Constants.LEGEND_STATUS_WIN);
				_legend_win.Show();
			}
		}

		public void Show()
		{
			AttachDevice(null, true);
			base.Show();
		}

		public void SetStatus(TemporaryConfiguration status)
		{
			GLColumn column = glacialListViewPartitions.Columns[PARTITION_COLUMN_INDEX_STATUS];
			GLItem item;
			GLSubItem sub_item;
			// Falls back to the default partition count when no device is attached. In that case
			// the version checks below are skipped entirely.
			int partitionCount = PartitionRequestArgs.DEFAULT_PARTITIONS_COUNT;
			if (_device != null)
			{
				// Define partition count
				bool isXRsytem = _deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_16_PARTITION;
				bool isLTEsytem = _deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_32_PARTITION;

				// Neither threshold reached: default count. Only the 16 threshold: 16 partitions.
				// Both thresholds: 32 partitions.
				if (!isLTEsytem && !isXRsytem)
				{
					partitionCount = PartitionRequestArgs.DEFAULT_PARTITIONS_COUNT;
				}
				else if( isXRsytem && !isLTEsytem )
				{
					partitionCount = 16;
				}
				else
				{
					partitionCount = 32;
				}
			}

			// Partition numbers are 1-based and list rows are 0-based, so partition N is shown in
			// row N-1. The list must already hold at least partitionCount rows, or the indexer
			// throws.
			for (int partiotoin = 1; partiotoin <= partitionCount; partiotoin++)
			{
				item = glacialListViewPartitions.Items[partiotoin - 1];
				sub_item = item.SubItems[column.Index];

				// Partitions up to the default count are checked one by one against the status.
				// Those above it all use a single range check on CDIArgs.PARTITION_32, so they
				// light up or go dark together.
				if( partiotoin <= PartitionRequestArgs.DEFAULT_PARTITIONS_COUNT )
				{
					if (status.Partitions.IsItemExist(partiotoin))
					{
						sub_item.Text = Res.STR_TCONFIG_DETECTED;
						// The message is logged only on the transition to the online colour. Polls
						// that repeat the same state therefore do not flood the log.
						if (sub_item.ForeColor != Constants.OnLineColor)
						{
							// The last default partition is logged without the "(P=n)" suffix.
							// Every other partition carries its number in the suffix.
							if (partiotoin == PartitionRequestArgs.DEFAULT_PARTITIONS_COUNT)
							{
								MConfigurator.AppLog.Write(this.GetType().Name, Constants.LOG_LEV_MSG, Constants.GetMessagesString());
							}
							else
							{
								MConfigurator.AppLog.Write(this.GetType().Name, Constants.LOG_LEV_MSG, Constants.GetMessagesString() + " (P=" + partiotoin.ToString() + ")");
							}
						}
						sub_item.ForeColor = Constants.OnLineColor;
					}
					else
					{
						sub_item.Text = Res.STR_TCONFIG_NOT_DETECTED;
						sub_item.ForeColor = Constants.OffLineColor;
					}
				}
				else
				{
					if (PartitionClass.IsPartitionExistAndInRange(CDIArgs.PARTITION_32, _deviceVer, status.Partitions.DEFAULT_PARTITIONS_COUNT))
					{
						sub_item.Text = Res.STR_TCONFIG_DETECTED;
						if (sub_item.ForeColor != Constants.OnLineColor)
						{
							MConfigurator.AppLog.Write(this.GetType().Name, Constants.LOG_LEV_MSG, Constants.GetMessagesString() + " (P=" + partiotoin.ToString() + ")");
						}
						sub_item.ForeColor = Constants.OnLineColor;
					}
					else
					{
						sub_item.Text = Res.STR_TCONFIG_NOT_DETECTED;
						sub_item.ForeColor = Constants.OffLineColor;
					}
				}
				// The list is refreshed inside the loop, once per partition row rather than once
				// at the end.
				glacialListViewPartitions.Refresh();
			}

		}

		public void ClearDetectorsError()
		{
			// Resets every detector bank row in the trouble tree to "cleared". The tree must
			// already contain rows up to DetectorsBanksCount, which InitializeWindow creates.
			for (int bank = TCBanks.Bank1; bank < TCBanks.DetectorsBanksCount; bank++)
			{
				glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_CLEARED;
				glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Constants.OnLineColor;
			}
		}
		/// <summary>
		/// INITIALIZE DEVICE FOR "Online" MODE
		/// </summary>
		public void InitializeControllersDevice()
		{
			InitializeWindow(false);
		}

		/// <summary>
		/// Entry point for live status pushed from the controller. Partition and zone data are
		/// handled in mutually exclusive branches, but system status in the same args is processed
		/// in either case.
		/// </summary>
		public void FeedArgs( EventArgs e)
		{
			StatusReceivedEventArgs args = e as StatusReceivedEventArgs;
			// Args that are not status updates are ignored silently.
			if ( args == null )
			{
				return;
			}

			if (args.GetData(typeof(PartitionStatusArgs)) is PartitionStatusArgs partitionStatus)
			{
				if (partitionStatus != null)
				{
					// AfterSelect is unhooked while the LEDs are updated and the selection is
					// forced. Setting SelectedIndex would otherwise fire EnsureVisible and scroll
					// the tree on every poll.
					glacialTreeTroubles.AfterSelect -= glacialTreeTroubles_AfterSelect;

					// Walks the LEDs with 1-based partition numbers. Partitions out of range for
					// the device version are skipped, so their LEDs keep their last colour.
					for (var index = 1; index <= _partitionLedControl.Count; index++)
					{
						if (PartitionClass.IsPartitionExistAndInRange(index, _deviceVer, _partitionLedControl.Count))
						{
							var statusLed = PartitionClass.CheckPartitionStatus(partitionStatus, index);
							// A partition that did not answer blinks violet. Every other status
							// uses the colour CDIArgs maps it to.
							if (statusLed == PartitionStatusArgs.STATUS.NO_RESPONSE)
							{
								_partitionLedControl[index - 1].Blink(Color.Violet);
							}
							else
							{
								_partitionLedControl[index - 1].Blink(CDIArgs.GetMatchingColor(statusLed));
							}
						}
					}
					// Selection jumps back to the first trouble row unless the status asks to keep
					// the current one.
					if (partitionStatus[PartitionStatusArgs.REVERT_TYPE] != PartitionStatusArgs.REVERT_TYPE_PARTITION_NOT_FORCE_STAY)
					{
						glacialTreeTroubles.SelectedIndex = 0;
					}

					// Reattached only after all updates; see the unhook above.
					glacialTreeTroubles.AfterSelect += glacialTreeTroubles_AfterSelect;
				}
				
				// Kept so that a later system-status update can re-run the partition template
				// check without fresh partition data.
				_system_status_partitions = partitionStatus;
				CheckControllerTemplate(CDIArgs.PARTITION, partitionStatus);
			}
			else
			{
				object value = args.GetData(typeof(ZoneStatusArgs));
				if (value is ZoneStatusArgs zoneStatus)
				{ 
					{
						Panel tmpPanel; 
						Label tmpLabel;
						Control currentControl;
						// The upper bound is exclusive, so ZONE_ILEGAL_MAX itself is not drawn by
						// this loop. Status values not listed in the switch leave the zone panel
						// unchanged.
						for (int block = CDIArgs.ZONE_ILEGAL_MIN; block < CDIArgs.ZONE_ILEGAL_MAX; block++)
						{
							switch (zoneStatus[block])
							{
								case ZoneStatusArgs.STATUS_BLANK:
									tmpPanel = PartitionZonePanel.GetControl(block);
									// Each zone panel is expected to contain children named
									// "number_label<n>" and "detector_panel<n>". Find(...)[0]
									// throws if the designer names do not match.
									tmpLabel = tmpPanel.Controls.Find("number_label" + block, true)[0] as Label;
									tmpPanel.BackColor = Constants.GRAY_BACK;
									tmpLabel.ForeColor = Constants.GRAY_BACK;

									currentControl = tmpPanel.Controls.Find("detector_panel" + block, true)[0] as Control;
									currentControl.BackColor = Constants.GRAY_BACK;

									// Blank zones are greyed and then hidden, so they take no
									// visible space until a later status shows them again.
									tmpPanel.Hide();
									break;
								case ZoneStatusArgs.STATUS_FAULT:
									tmpPanel = PartitionZonePanel.GetControl(block);
									tmpLabel = tmpPanel.Controls.Find("number_label" + block, true)[0] as Label;
									tmpPanel.BackColor = Constants.RED_ZONE;
									tmpLabel.ForeColor = Constants.GRAY_BACK;

									currentControl = tmpPanel.Controls.Find("detector_panel" + block, true)[0] as Control;
									currentControl.BackColor = Constants.RED_ZONE;

									tmpPanel.Show();
									break;
								case ZoneStatusArgs.STATUS_BY_PASS:
									tmpPanel = PartitionZonePanel.GetControl(block);
									tmpLabel = tmpPanel.Controls.Find("number_label" + block, true)[0] as Label;
									tmpPanel.BackColor = Constants.PURPLE_ZONE;
									tmpLabel.ForeColor = Constants.GRAY_BACK;

									currentControl = tmpPanel.Controls.Find("detector_panel" + block, true)[0] as Control;
									currentControl.BackColor = Constants.PURPLE_ZONE;

									tmpPanel.Show();
									break;
								case ZoneStatusArgs.STATUS_CLOSE:
									tmpPanel = PartitionZonePanel.GetControl(block);
									tmpLabel = tmpPanel.Controls.Find("number_label" + block, true)[0] as Label;
									tmpPanel.BackColor = Constants.GREEN_ZONE;
									tmpLabel.ForeColor = Constants.GRAY_BACK;

									currentControl = tmpPanel.Controls.Find("detector_panel" + block, true)[0] as Control;
									currentControl.BackColor = Constants.GREEN_ZONE;

									tmpPanel.Show();
									break;

							}
						}
						// The 2-wire and tamper blocks sit in their own panels with fixed label
						// names, not the numbered pattern. They are handled outside the loop.
						tmpPanel = PartitionZonePanel.GetControl(CDIArgs.ILLEGAL_2WIRE_BLOCK);
						tmpLabel = tmpPanel.Controls.Find("number_label2WIRE", true)[0] as Label;

						switch (zoneStatus[CDIArgs.ILLEGAL_2WIRE])
						{
							case ZoneStatusArgs.STATUS_BLANK:
								tmpPanel.Hide();
								break;

							case ZoneStatusArgs.STATUS_FAULT:
								tmpPanel.BackColor = Constants.RED_ZONE;
								tmpLabel.ForeColor = Constants.GRAY_BACK;
								tmpPanel.Show();
								break;

							case ZoneStatusArgs.STATUS_CLOSE:
								tmpPanel.BackColor = Constants.GREEN_ZONE;
								tmpLabel.ForeColor = Constants.GRAY_BACK;
								tmpPanel.Show();
								break;
						}
						tmpPanel = PartitionZonePanel.GetControl(CDIArgs.ILLEGAL_TAMPER_BLOCK);
						tmpLabel = tmpPanel.Controls.Find("number_labelTAMPER", true)[0] as Label;

						// Unlike 2-wire, the tamper block also knows TROUBLE (orange) and BY_PASS
						// (purple).
						switch (zoneStatus[CDIArgs.ILLEGAL_TAMPER])
						{
							case ZoneStatusArgs.STATUS_BLANK:
								tmpPanel.Hide();
								break;

							case ZoneStatusArgs.STATUS_FAULT:
								tmpPanel.BackColor = Constants.RED_ZONE;
								tmpLabel.ForeColor = Constants.GRAY_BACK;
								tmpPanel.Show();
								break;
							case ZoneStatusArgs.STATUS_TROUBLE:
								tmpPanel.BackColor = Constants.ORANGE_ZONE;
                                tmpLabel.ForeColor = Constants.GRAY_BACK;
                                tmpPanel.Show();
								break;

							case ZoneStatusArgs.STATUS_CLOSE:
								tmpPanel.BackColor = Constants.GREEN_ZONE;
								tmpLabel.ForeColor = Constants.GRAY_BACK;
								tmpPanel.Show();
								break;

							case ZoneStatusArgs.STATUS_BY_PASS:
								tmpPanel.BackColor = Constants.PURPLE_ZONE;
								tmpLabel.ForeColor = Constants.GRAY_BACK;
								tmpPanel.Show();
								break;
						}
					}
					// Stored for found_detector, which reads the per-zone status byte from it.
					_system_status_zones = zoneStatus;
					CheckControllerTemplate(CDIArgs.DETECTORS, zoneStatus);
				}
			}


			object statusValue = args.GetData(typeof(SystemStatusArgs));
			if (statusValue is SystemStatusArgs systemStatus)
			{
				// Each trouble-tree row is matched to the system-status entry with the same index.
				// Row order in InitializeWindow must therefore follow the status layout.
				foreach (TreeListItem item in glacialTreeTroubles.Root.Items)
				{
					switch (systemStatus[item.Index])
					{
						case SystemStatusArgs.SERVICE_ON:
							// For the main-unit-tamper status, the state only updates the tamper
							// button's wait flag. The trouble row is left untouched.
							if (systemStatus.Id == SystemStatusArgs.BELL_MUTE_MAIN_UNIT_TAMPER)
							{
								_buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.ByPassed;
							}
							else
							{
								item.SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_TAMPER;
								item.SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Color.White;
								item.SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.Red;
							}
							break;
						case SystemStatusArgs.SERVICE_TEST_BY_47:
							_buttonServiceModeWaitFor = buttonStatusWaitChange.ByPassed;
							break;
						case SystemStatusArgs.SERVICE_OFF:
							if (systemStatus.Id == SystemStatusArgs.BELL_MUTE_MAIN_UNIT_TAMPER)
							{
									_buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.Live;
							}
							else
							{
								item.SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_NOT_DETECTED;
								item.SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Constants.OffLineColor;
								item.SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.White;
							}
							break;

						case SystemStatusArgs.SERVICE_TEST:
							// Each SERVICE_TEST report toggles the expected service-mode state.
							// From ByPassed or StateOn it goes to StateOff; from anything else it
							// goes to StateOn.
							if (_buttonServiceModeWaitFor == buttonStatusWaitChange.ByPassed || _buttonServiceModeWaitFor == buttonStatusWaitChange.StateOn)
							{
								_buttonServiceModeWaitFor = buttonStatusWaitChange.StateOff;
							}
							else
							{
								_buttonServiceModeWaitFor = buttonStatusWaitChange.StateOn;
							}
							break;

						case SystemStatusArgs.SERVICE_BYPASS:
							// Only the bell-mute row drives the siren wait flag. SERVICE_BYPASS on
							// other rows is ignored.
							if (item.Index == SystemStatusArgs.BELL_MUTE_WAIT_FOR)
							{
								if (_buttonSirenMuteWaitFor == buttonStatusWaitChange.StateOn || _buttonSirenMuteWaitFor == buttonStatusWaitChange.StateOff
									|| 
									_buttonSirenMuteWaitFor == buttonStatusWaitChange.FailedSet)
								{
									_buttonSirenMuteWaitFor = buttonStatusWaitChange.ByPassed;
								}
								else
								{
									_buttonSirenMuteWaitFor = buttonStatusWaitChange.StateOn;
								}
							}
							break;
					}
				}
				// Re-evaluated with the last stored partition status. Before any partition status
				// has arrived this is null and the check below returns early.
				CheckControllerTemplate(CDIArgs.PARTITION, _system_status_partitions);
			}
		}

        /// <summary>
        /// Paints trouble-tree rows and zone panels for one module template. It returns at design
        /// time and for any status that is not TemplateControllerArgs.
        /// </summary>
        private void CheckControllerTemplate(int type, object status)
		{
			if (DesignMode)
			{
				return;
			}

			if (!(status is TemplateControllerArgs))
			{
				return;
			}

			switch (type)
			{
				case CDIArgs.DETECTORS:
					// Starts at Bank2, so the first bank row is never written here.
					for (int i = TCBanks.Bank2; i < TCBanks.DetectorsBanksCount; i++)
					{
						bool _bPanelExist = false;
						switch ((ZoneStatusArgs.STATUS)status)
						{
							case ZoneStatusArgs.STATUS.NO_RESPONSE:
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_NOT_RECEIVED_RESPONSE;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.Blue;
								break;

							case ZoneStatusArgs.STATUS.REMOVED:
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_REMOVED;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.Red;
								break;

							case ZoneStatusArgs.STATUS.FAULT:
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_FAULTY;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.Red;
								break;

							case ZoneStatusArgs.STATUS.FAULT_PLUSE_MINUS:
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_PLUS_MINUS_FAULTY;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.Red;
								break;

							case ZoneStatusArgs.STATUS.CLOSE:
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_CLEARED;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Constants.OnLineColor;
								glacialTreeTroubles.Root.Items[i].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.White;
								_bPanelExist = true;
								break;

							default:
								break;
						}

						int first;
						int last;
						// Only the two RIO banks have zone ranges. Every other bank row gets its
						// trouble text but no panel colouring.
						if (i == RioBanks.Rio1 - 1)
						{
							first = CDIArgs.ZONE_MIN;
							last = CDIArgs.BANK_2_LAST;
						}
						else if (i == RioBanks.Rio2 - 1)
						{
							first = CDIArgs.BANK_3_FIRST;
							last = CDIArgs.BANK_3_LAST;
						}
						else
						{
							// Skips the panel loop for non-RIO banks.
							continue;
						}

						// The last zone is exclusive. The panel index is bank * MAX_PARTITION +
						// zone; for example bank 2, zone 5 gives panel 69.
						for (int detector = first; detector < last; detector++)
						{
							Panel pnl = PartitionZonePanel.GetControl((i * MAX_PARTITION) + detector);
							// Panels turn green only when the bank reported CLOSE. Every other
							// status greys them.
							pnl.BackColor = (_bPanelExist == true) ? Constants.GREEN_ZONE : Constants.GREY_ZONE;
							if (PartitionZonePanel.GetControl((i * MAX_PARTITION) + detector).Controls.Find("number_label" + detector, true)[0] is Label label)
							{
								label.ForeColor = Constants.GRAY_BACK;
							}
							found_detector(detector);
						}
					}

					int rioIndx;
					// One pass per configured RIO controller. All of them write the same OS16
					// trouble row, so the last controller's status is the one left showing.
					for (int buildIndx = 1; buildIndx <= _device.RioControllers.Count; buildIndx++)
					{
						bool _bPanelExist = false;
						switch ((ZoneStatusArgs.STATUS)status)
						{
							case ZoneStatusArgs.STATUS.NO_RESPONSE:
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									Text = Res.STR_TCONFIG_NOT_RECEIVED_RESPONSE;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									BackColor = Color.Blue;
								break;

							case ZoneStatusArgs.STATUS.REMOVED:
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									Text = Res.STR_REMOVED;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									BackColor = Color.Red; break;

							case ZoneStatusArgs.STATUS.FAULT:
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									Text = Res.STR_TCONFIG_FAULTY;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									BackColor = Color.Red; break;

							case ZoneStatusArgs.STATUS.FAULT_PLUSE_MINUS:
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									Text = Res.STR_TCONFIG_PLUS_MINUS_FAULTY;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									BackColor = Color.Red;
								break;

							case ZoneStatusArgs.STATUS.CLOSE:
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									Text = Res.STR_TCONFIG_CLEARED;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									ForeColor = Constants.OnLineColor;
								glacialTreeTroubles.Root.Items[RioBanks.OS16ZonesBase].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].
									BackColor = Color.White; 
								_bPanelExist = true;
								break;
							default:
								break;
						}

                        // Worked example: with the address taken mod 100 as base b, controller 1
                        // uses panel b*8+1 and controller 2 uses (b+1)*8+2.
                        rioIndx = CDIArgs.OS16_FIRST_LOGICAL_ADDRESS % 100 + (buildIndx - 1);
                        Panel pnl = PartitionZonePanel.GetControl((rioIndx * 8) + buildIndx);
                        pnl.BackColor = (_bPanelExist) ? Constants.GREEN_ZONE : Constants.GREY_ZONE;

                        if (PartitionZonePanel.GetControl((rioIndx * 8) + buildIndx).Controls.Find("number_label" + CDIArgs.OS16_FIRST_LOGICAL_ADDRESS.ToString(), true)[0] is Label label)
                        {
                            label.ForeColor = Constants.GRAY_BACK;
                        }

                        // The LED index uses MAX_PARTITION (32) as multiplier, whereas the panel
                        // above uses 8.
                        found_detector(rioIndx * MAX_PARTITION + buildIndx);
					}

					break;

				case CDIArgs.PARTITION:
					// Every bank row, Bank1 included, takes the same partition status.
					for (int bank = TCBanks.Bank1; bank < TCBanks.DetectorsBanksCount; bank++)
					{
						switch ((PartitionStatusArgs.STATUS)status)
						{
							case PartitionStatusArgs.STATUS.NO_RESPONSE:
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_NOT_RECEIVED_RESPONSE;
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.Blue;
								break;

							case PartitionStatusArgs.STATUS.REMOVED:
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_REMOVED;
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.Red;
								break;

							case PartitionStatusArgs.STATUS.FAULT:
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_FAULTY;
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Color.White;
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.Red;
								break;

							case PartitionStatusArgs.STATUS.CLOSE:
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_TCONFIG_CLEARED;
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Constants.OnLineColor;
								glacialTreeTroubles.Root.Items[bank].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Color.White;
								break;
						}
					}
					break;
			}
		}

		/// <summary>
		/// Called on activation. It rebuilds the zone layout, repaints partitions, asks the engine
		/// to refresh controllers, and starts both templates as NO_RESPONSE until real data
		/// arrives.
		/// </summary>
		public void Screen_Activated()
		{
			// Marks that the next status reply is the first one after activation.
			_bFirstRequest = true;

			setComboItems();

			// _device must be attached before activation. Both this line and setComboItems
			// dereference it.
			checkComboReadTroublesPartitionlLed(_device.Partitions, null);

			EventArgsSender.GetInstance().InvokeEvent(this, new RequestRefreshControllersArgs());

			CheckControllerTemplate(CDIArgs.DETECTORS, (int)ZoneStatusArgs.STATUS.NO_RESPONSE);
			CheckControllerTemplate(CDIArgs.PARTITION, (int)PartitionStatusArgs.STATUS.NO_RESPONSE);
		}

		/// <summary>
		/// Repaints partitions. Only TemplateControllerArgs narrow the repaint to changed devices;
		/// anything else triggers a full repaint.
		/// </summary>
		public void TroubleUpdated(object argumentsFamilyObject)
		{
			if (argumentsFamilyObject is TemplateControllerArgs)
			{
				checkComboReadTroublesPartitionlLed(_device.Partitions, argumentsFamilyObject as TemplateControllerArgs);
			}
			else
			{
				checkComboReadTroublesPartitionlLed(_device.Partitions, null);
			}
		}



		/// <summary>
		/// Builds the zone grid for the device type. It first resets every partition row and panel,
		/// then lays detector labels out in columns.
		/// </summary>
		void ShowControllers(Device device)
		{
			bool isXRSystem = _deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_16_PARTITION;
			bool isLTESystem = _deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_32_PARTITION;

			ComboItems tmpComboItems = null;
			TransitionMap tmpMap;

			//	Partition Handle 
			for (int i = 0; i < CDIArgs.PARTITIONS_MAX_COUNT; i++)
			{
				// Every partition panel is hidden first and shown again only where the version
				// allows it.
				PartitionZonePanel.GetControl(i).Hide();

				if (!isXRSystem && !isLTESystem)
				{
					// Older devices show partitions below GSM_PARTITION. The rest are marked "not
					// in range" and stay hidden.
					if (i < CDIArgs.GSM_PARTITION)
					{
						glacialListViewPartitions.Items[i].SubItems[PARTITION_COLUMN_INDEX_STATUS].Text = "( " + Res.STR_TCONFIG_NON_DETECED + " )";
						glacialListViewPartitions.Items[i].SubItems[PARTITION_COLUMN_INDEX_STATUS].ForeColor = Constants.OffLineColor;
						PartitionZonePanel.GetControl(i).Show();
					}
					else
					{
						glacialListViewPartitions.Items[i].SubItems[PARTITION_COLUMN_INDEX_STATUS].Text = "( " + Res.STR_NOT_IN_RANGE + " )";
						glacialListViewPartitions.Items[i].SubItems[PARTITION_COLUMN_INDEX_STATUS].ForeColor = Constants.OffLineColor;
					}
				}

				else if (isXRSystem && !isLTESystem)
				{
					glacialListViewPartitions.Items[i].SubItems[PARTITION_COLUMN_INDEX_STATUS].Text = "( " + Res.STR_TCONFIG_NON_DETECED + " )";
					glacialListViewPartitions.Items[i].SubItems[PARTITION_COLUMN_INDEX_STATUS].ForeColor = Constants.OffLineColor;

					PartitionZonePanel.GetControl(i).Show();
				}

				else if (isLTESystem)
				{
					glacialListViewPartitions.Items[i].SubItems[PARTITION_COLUMN_INDEX_STATUS].Text = "( " + Res.STR_TCONFIG_NON_DETECED + " )";
					glacialListViewPartitions.Items[i].SubItems[PARTITION_COLUMN_INDEX_STATUS].ForeColor = Constants.OffLineColor;

					PartitionZonePanel.GetControl(i).Show();
				}
			}
			int partitionNum = 1;
			// Each controller type has its own label builder. A type not listed leaves
			// tmpComboItems null, and the row count below then throws.
			switch (((byte)device.TypeByte))
			{

				case CDIArgs.TYPE_EXT:

					tmpComboItems = BuildZonePanel.SetLabelEXT(ref partitionNum);

					break;

				case CDIArgs.TYPE_GR:
					tmpComboItems = BuildZonePanel.SetLabelGR(ref partitionNum);

					break;

				case CDIArgs.TYPE_SP1:
					tmpComboItems = BuildZonePanel.SetLabelSP1(ref partitionNum);

					break;

				case CDIArgs.TYPE_PRMTR8:
				case CDIArgs.TYPE_PRMTR16:
					tmpComboItems = BuildZonePanel.SetLabelPRIMA(ref partitionNum);

					break;

				case CDIArgs.TYPE_PRMTR100:
					tmpComboItems = BuildZonePanel.SetLabelPRIMA(ref partitionNum);

					break;

				case CDIArgs.TYPE_PRMTR20:
				case CDIArgs.TYPE_PRMTR30:
				case CDIArgs.TYPE_PRMTR40:
					tmpMap = new PrimaVariants(device);
					tmpComboItems = tmpMap.GetItems();

					break;

				case CDIArgs.TYPE_AGR:
					tmpComboItems = BuildZonePanel.SetLabelAGR(ref partitionNum);

					break;

				case CDIArgs.TYPE_EVOLUTION:

					if (device.IsModelNameExist(Device.MODEL_NAME_PA100) ||
						device.IsModelNameExist(Device.MODEL_NAME_PA200))
					{
						tmpComboItems = BuildZonePanel.SetLabelLightSpeedPA(device, ref partitionNum);
					}
					else if (device.IsModelNameExist(Device.MODEL_NAME_DA))
					{
						tmpComboItems = BuildZonePanel.SetLabelDA(ref partitionNum);
					}
					else if (device.IsModelNameExist(Device.MODEL_NAME_PP30))
					{
						tmpComboItems = BuildZonePanel.SetLabelPrima30(ref partitionNum);
					}
					else if (device.IsModelNameExist(Device.MODEL_NAME_PP40))
					{
						tmpComboItems = BuildZonePanel.SetLabelEvolution40(ref partitionNum);
					}
					else
					{
						tmpComboItems = BuildZonePanel.SetLabelEvolution(ref partitionNum);
					}
					break;
			}

			int rowsZone;
			int column;
			int indexColumn;
			int row = 0;
			int startRow = 0;
			bool xrsController = ControllersGeneral.IsXRSystemController(_device);
			bool ltesystem = ((PartitionsClass)_device.Partitions).System32Partitions;
			// Ceiling division. For example, 70 detectors at 16 per line gives 4 full lines plus 6
			// left over, so 5 lines.
			rowsZone = tmpComboItems.DetectorItems.Count / (ltesystem || xrsController ? CDIArgs.MAX_DETECTORS_IN_LINE_LTE : CDIArgs.MAX_DETECTORS_IN_LINE_XR);
			if ((tmpComboItems.DetectorItems.Count % (ltesystem || xrsController ? CDIArgs.MAX_DETECTORS_IN_LINE_LTE : 
				CDIArgs.MAX_DETECTORS_IN_LINE_XR)) > 0)
			{
				rowsZone++;
			}
			int point;
			indexColumn = 0;
			bool busy = false;
			bool nextFirstTime = false;
			// Same ceiling division to spread lines over display columns. For example, 5 lines
			// over 2 columns gives 3 lines per column.
			int rowsPerColumn = rowsZone / ((ltesystem || xrsController) ? CDIArgs.DEFAULT_AMOUNT_OF_COLUMNS_SHOW_STATUS_ZONES_LTE : 
				CDIArgs.DEFAULT_AMOUNT_OF_COLUMNS_SHOW_STATUS_ZONES_XR);

			if ((rowsZone % (ltesystem || xrsController ? CDIArgs.DEFAULT_AMOUNT_OF_COLUMNS_SHOW_STATUS_ZONES_LTE : 
				CDIArgs.DEFAULT_AMOUNT_OF_COLUMNS_SHOW_STATUS_ZONES_XR)) > 0)
			{
				rowsPerColumn++;
			}
			for (int i = 0; i < tmpComboItems.DetectorItems.Count; i++)
			{
				int indX = 0;
				if (i == tmpComboItems.DetectorItems.Count)
				{
					rowsPerColumn = 0;
				}

				column = i;

				// The first column takes labels directly. A suffix of 6 marks a 2-wire item and 7
				// a tamper item; when an item is both, tamper wins.
				if (i < rowsPerColumn)
				{
					indX = 5;
					if (tmpComboItems.DetectorItems[i].Wired2)
					{
						indX = 6;
					}
					if (tmpComboItems.DetectorItems[i].Tamper)
					{
						indX = 7;
					}

					// For plain detectors, a zone configured as main-unit tamper is relabelled
					// with the main-unit tamper text.
					if (indX == 5)
					{
						foreach (PartitionClass item in device.Partitions)
						{
							if (item.ZoneType != CDIArgs.ZONE_IS_NOT_USED && item.ZoneType != CDIArgs.ZONE_TAMPER_ID)
							{
								if (item.Zone == (i + 1))
								{
									string allDecimal;
									if (indX == 5)
									{
										allDecimal = string.Empty;
									}
									else
									{
										allDecimal = indX.ToString();
									}

									if (item.ZoneType == CDIArgs.MAIN_TAMPER_ID)
									{
										tmpComboItems.DetectorItems[i].DetectorLabel = Res.STR_MAIN_UNIT_TAMPER + " " + allDecimal;
									}
									break;
								}
							}
						}
					}
				}
				else
				{
					// indexColumn is incremented after use. Row is the position inside the column
					// that i falls in.
					row = i - (rowsPerColumn * indexColumn++);
					busy = false;

					for (int ind = 0; ind < indexColumn && !busy; ind++)
					{
						point = i - (rowsPerColumn * ind);

						if (row >= tmpComboItems.DetectorItems.Count)//The new column line is shorter than the previous columns line
						{
							busy = true;
							break;
						}

						if (tmpComboItems.DetectorItems[i].DetectorLabel == Res.STR_TAMPER)
						{
							busy = true;
							continue;
						}

						startRow = i - (rowsPerColumn * indexColumn);
						nextFirstTime = true;
					}
				}

				// Rewinds i to the start of the new column. The for-loop increment then moves it
				// on by one.
				if (nextFirstTime)
				{
					i = startRow;
					nextFirstTime = false;
				}
				else
				{
					if (!busy)
					{
						row = i - (rowsPerColumn * indexColumn);

						int status;
						// Only rows that exist in the panel list are written. Others are skipped
						// without error.
						if ((row >= 0) && (row < PartitionZonePanel.Panels.Count))
						{
							status = (int)ZoneStatusArgs.STATUS.NO_RESPONSE;
							PartitionZonePanel.GetControl(row, column).BackColor = Constants.GRAY_BACK_NO_RESPONSE;

							if (indX != 5)
							{
								if ((tmpComboItems.DetectorItems[i].DetectorLabel != Res.STR_UNUSED) &&
									(tmpComboItems.DetectorItems[i].DetectorLabel != Res.STR_UNUSED_SPACE))
								{
									tmpComboItems.DetectorItems[i].DetectorLabel = tmpComboItems.DetectorItems[i].DetectorLabel + " " + indX.ToString();
								}
							}

							PartitionZonePanel.GetControl(row, column).Controls.Find("number_label", true)[0].Text =
								tmpComboItems.DetectorItems[i].DetectorLabel;
						}
					}
					else
					{
						point = i - (rowsPerColumn * (indexColumn - 1));

						if ((tmpComboItems.DetectorItems[point].DetectorLabel != Res.STR_UNUSED) &&
							(tmpComboItems.DetectorItems[point].DetectorLabel != Res.STR_UNUSED_SPACE))
						{
							tmpComboItems.DetectorItems[point].DetectorLabel = tmpComboItems.DetectorItems[point].
								DetectorLabel + " " + indX.ToString();
						}
						PartitionZonePanel.GetControl(row, column - 1).Controls.Find("number_label", true)[0].Text = tmpComboItems.DetectorItems[point].DetectorLabel;
					}
				}
			}
		}
		

		/// <summary>
		/// Relabels the four panels from XR_TAMPER_ZONE_NUMBER onward as "Partition 1:" to
		/// "Partition 4:". They expect the labels number_label33 to 36.
		/// </summary>
		private void SetTypeXR()
		{
			int number = 1;
			Panel tmpPanel;
			Label tmpLabel;
			Panel tmpPanel2;
			Label tmpLabel2;
			Panel tmpPanel3;
			Label tmpLabel3;
			Panel tmpPanel4;
			Label tmpLabel4;
			tmpPanel = PartitionZonePanel.GetControl(CDIArgs.XR_TAMPER_ZONE_NUMBER);
			tmpPanel.Controls.Find("number_label33", true)[0].Text = Res.STR_PARTITON + " 1:";
			tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;

			tmpLabel.TextAlign = ContentAlignment.MiddleCenter;

			// Panel 34 is addressed by number. The others are offsets from XR_TAMPER_ZONE_NUMBER,
			// so they line up only while that constant is 33.
			tmpPanel2 = PartitionZonePanel.GetControl(34);
			// The prefix increment means the labels read 2, 3 and 4 in order.
			tmpPanel2.Controls.Find("number_label34", true)[0].Text = Res.STR_PARTITON + " " + ++number + ":";
			tmpLabel2 = tmpPanel2.Controls.Find("number_label34", true)[0] as Label;
			tmpLabel2.TextAlign = ContentAlignment.MiddleCenter;
			tmpPanel2.Show();

			tmpPanel3 = PartitionZonePanel.GetControl(CDIArgs.XR_TAMPER_ZONE_NUMBER + 2);
			tmpPanel3.Controls.Find("number_label35", true)[0].Text = Res.STR_PARTITON + " " + ++number + ":";
			tmpLabel3 = tmpPanel3.Controls.Find("number_label35", true)[0] as Label;
			tmpLabel3.TextAlign = ContentAlignment.MiddleCenter;
			tmpPanel3.Show();

			tmpPanel4 = PartitionZonePanel.GetControl(CDIArgs.XR_TAMPER_ZONE_NUMBER + 3);
			tmpPanel4.Controls.Find("number_label36", true)[0].Text = Res.STR_PARTITON + " " + ++number + ":";
			tmpLabel4 = tmpPanel4.Controls.Find("number_label36", true)[0] as Label;
			tmpLabel4.TextAlign = ContentAlignment.MiddleCenter;
			tmpPanel4.Show();

			tmpPanel.Show();
		}
		/// <summary>
		/// Picks the zone layout by device class. LTE is checked before XR, and the generic path
		/// can still apply the XR partition labels for listed XR and XT families from the
		/// 16-partition version upward.
		/// </summary>
		void setComboItems()
		{
			bool isXRDevice = ControllersGeneral.IsXRSystemController(_device);
			bool isLTEDevice = (_device.ControllerType == (UInt64)CDIArgs.DEVICE_TYPE.CDI_BUS_LTE_TYPE);

			if (isLTEDevice)
			{
				ShowControllers(_device);
				LTE_Zone_Order(ref PartitionZonePanel, _device);
			}
			else if (isXRDevice)
			{
                ShowControllers(_device);
				XR_Zone_Order(ref PartitionZonePanel, _device);
				SetTypeXR();
			}
			else
			{
				ShowControllers(_device);
				AlarmZoneOrder(ref PartitionZonePanel, _device);
				BuildZonePanel.ReBuildParitonZonePanels(ref PartitionZonePanel);

				if (_deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_16_PARTITION && (
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XR550_TYPE1) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XR550_TYPE2) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XR550_TYPE3) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XR150_TYPE1) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XR150_TYPE2) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XR350_TYPE1) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XR350_TYPE2) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XRV) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XT30_TYPE1) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XT30_TYPE2) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XT50_TYPE1) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_XT50_TYPE2) ||
					(_device.Descriptor.Family == (byte)CDIArgs.DEVICE_TYPE.CDI_BUS_HC800_TYPE1)))
				{
					SetTypeXR();
				}
			}
		}

		/// <summary>
		/// Attaching event handlers and setting display for "online/offline" modes 
		/// </summary>
		/// <param name="isOnline">Is online</param>
		private void AttachDevice(Device updateDevice, bool isOnline)
		{
			// A null device is accepted and stored. The online branch below then dereferences it,
			// so Show() relies on isOnline paths tolerating this.
			_device = updateDevice;
			int partitionPanelHeight = ZonePanel.Top + ZonePanel.Bottom;
			if (isOnline)
			{
					const int initialPartitionPanelHeight = 240;
					const int spacingPartitionHeight = 10;
					// Heights are derived from the level count times the zone panel bottom, plus
					// 10 px spacing. For example, 3 levels of 60 px give 190.
					int level1Height = (BuildZonePanel.GetLevelCount(_device, false) * ZonePanel.Bottom) + spacingPartitionHeight;

					int level2Height = (BuildZonePanel.GetLevelCount(_device, true) * ZonePanel.Bottom) + spacingPartitionHeight;

					// return the max size > initial && < max
					partitionPanelHeight = BuildZonePanel.MaxSizeInRange(new int[] { initialPartitionPanelHeight, level1Height, level2Height },
						spacingPartitionHeight,
						initialPartitionPanelHeight);


					// Non-LTE controllers get at least 250 px. For example, 190 is raised to 250.
					if (_device.ControllerType != (int)CDIArgs.DEVICE_TYPE.CDI_BUS_LTE_TYPE)
					{
						const int inital = 250;
						partitionPanelHeight = partitionPanelHeight < inital ? inital : partitionPanelHeight;
					}
				
				panel3.Show();
				// The height is added to the current height rather than assigned, so each call
				// makes the panel taller.
				panelPartition.Height += partitionPanelHeight;

				// Must be read before the version checks below and before any status handling.
				// Every partition-count decision uses it.
				_deviceVer = _device.GetDeviceVersion();

				if (ControllersGeneral.IsXRSystemController(_device))
				{
					panelOutput.Hide();
					panelClock.Hide();
					panelTroubleStatus.Hide();
					panelTroublStatusOutputActionClock.Hide();
					if (_deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_16_PARTITION)
					{
						PartitionPanel.Location = new Point(3, -38);
						PartitionPanel.Size = new Size(387, 843);
					}
					else
					{
						PartitionPanel.Dock = DockStyle.Left;
						PartitionPanel.Size = new Size(387, 843);
                    }
                    // Sized from the trouble-tree rows. For example, 15 rows give (14*16+35)*2 =
                    // 518 px.
                    PartitionPanel.Height = ((glacialTreeTroubles.Root.Items.Count-1) * 16 + 35) * 2;
                    Controller controller = ControllersGeneral.XR_LTEController(_device);

					labelDeviceClock.BackColor = Constants.HEADER_COLOR;
				}
				else
				{
					labelDeviceClock.Hide();
				}

				// The LED count follows the version band: 8 below the 16-partition version, 16 up
				// to the 32-partition version, 32 from there on.
				if (_deviceVer < CDIArgs.PERIPHERAL_DEVICE_VERSION_16_PARTITION)
				{
					ShowLed((int)GranularityArg.GRANULARITY.USE_8_PARTITION, false, null);
				}
				else if (_deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_16_PARTITION &&
					_deviceVer < CDIArgs.PERIPHERAL_DEVICE_VERSION_32_PARTITION)
				{
					ShowLed((int)GranularityArg.GRANULARITY.USE_16_PARTITION, false, null);
				}
				else if (_deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_32_PARTITION)
				{
					ShowLed((int)GranularityArg.GRANULARITY.USE_32_PARTITION, false, null);
				}
          
				panelOutput.Hide();
			}
			else
			{
				panel3.Hide();
				panelPartition.Height = 245;
			}

        }

		/// <summary>
		/// Colours the LED of one zone panel. Only indexes below 40 are handled; any higher index
		/// does nothing.
		/// </summary>
		private void found_detector( int index)
		{
			if (index < 40)
			{
				int detect_number = index;
				// Maps the panel index to a detector number. For example, 35 becomes 3, 20 becomes
				// 4, and 10 stays 10.
				if (detect_number > 32)
				{
					detect_number -= 32;
				}
				else
				{
					if (detect_number > 16)
					{
						detect_number -= 16;
					}
				}

				if (_device.Detectors.IsItemExist(detect_number) && (_device.Detectors[detect_number].GetZoneType() != CDIArgs.ZONE_IS_NOT_USED))
				{
					EnumerationItem item;
					// Without any zone status received yet, the zone is shown as NO_RESPONSE.
					if (_system_status_zones != null)
					{
						item = _device.GlobalEnumerationList.GetItemByValueStatus(
							(DetectorCellularType)_device.Detectors[detect_number].DetectorType,
							CDIArgs.OFF,
							(byte)_system_status_zones[detect_number]);
					}
					else
					{
						item = new MoonLineEnumerationItem((byte)ZoneStatusArgs.STATUS.NO_RESPONSE, string.Empty);
					}

					// An unknown status value also falls back to NO_RESPONSE, so Blink always gets
					// a valid item.
					if (item == null)
					{
						item = new MoonLineEnumerationItem((byte)ZoneStatusArgs.STATUS.NO_RESPONSE, string.Empty);
					}

					Panel tempPanel = PartitionZonePanel.GetControl(index);
					tempPanel.ContextMenuStrip = contextMenuStripZoneBypass;
					tempPanel.Tag = _device.Detectors[detect_number];

					Led tempLed = tempPanel.Controls.Find("detector_panel" + index, true)[0] as Led;

					if (item.GetValue() == (byte)ZoneStatusArgs.STATUS.NO_RESPONSE)
					{
						tempLed.Blink(Color.GreenYellow);
					}
					else
					{
						// Status can arrive off the UI thread, so the blink is marshalled to the
						// LED's thread when needed.
						if (tempLed.InvokeRequired)
						{
							tempLed.BeginInvoke(
							   (Action)delegate ()
							   {
									tempLed.Blink(CDIArgs.GetMatchingColor(item.GetValueStatus()));
							    }
								);
						}
						else
						{
							tempLed.Blink(CDIArgs.GetMatchingColor(item.GetValueStatus()));
						}
					}
				}
				else
				{
                    byte reportIndex;
                    // Report index from index/8. temp 0 gives 39; odd temp gives 51+temp, for
                    // example index 9 gives 52; even temp gives 27+(temp-2)/2, for example index
                    // 20 gives 27.
                    uint temp = (uint) index / 8;
                    System.Diagnostics.Debug.WriteLine("temp=>" + temp);

                    if (temp == 0)
                    {
                        reportIndex = 39;
                        System.Diagnostics.Debug.WriteLine("1" + reportIndex);
                    }

                    else if (temp % 2 == 1)
                    {
                        reportIndex =  (byte)(51 + temp );


                        System.Diagnostics.Debug.WriteLine("2" + reportIndex + "single");
                    }
                    else
                    {
                        reportIndex = (byte)(27+ (( temp -2)/2));
                        System.Diagnostics.Debug.WriteLine("3" + reportIndex + "double");
                    }


                    Panel tempPanel = PartitionZonePanel.GetControl(index);
					Led tempLed = tempPanel.Controls.Find("detector_panel" + index, true)[0] as Led;

					EnumerationItem item = _device.GlobalEnumerationList.GetItemByValueStatus(
						(DetectorCellularType)_device.GlobalEnumerationList.Report[reportIndex].Member[CDIArgs.OFF].Type, CDIArgs.OFF,
						(byte)_system_status_zones[index]);

					// With no enumeration match, the panel gets neither the bypass menu nor a
					// blink.
					if (item != null)
					{
						tempPanel.ContextMenuStrip = contextMenuStripZoneBypass;
						tempPanel.Tag = _device.Detectors[index];

						if (item.GetValue() == (byte)ZoneStatusArgs.STATUS.NO_RESPONSE)
						{
							tempLed.Blink(Color.GreenYellow);
						}
						else
						{
							tempLed.Blink(CDIArgs.GetMatchingColor(item.GetValue()));
						}
					}
				}
			}
		}

		/// <summary>
		/// Labels the extra GSM and PRIMA panels from the partition list rows, starting at
		/// LEAD_PARTITION+4. Which rows are used depends on the device type.
		/// </summary>
		private void AlarmZoneOrder(ref PartitionZone zone, Device device)
		{
			Panel tmpPanel;
			Label tmpLabel;

			switch (((byte)device.TypeByte))
			{
				case CDIArgs.TYPE_EXT://GSM2
					tmpPanel = zone.GetControl(CDIArgs.GSM);
                    tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;
                    tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);
					tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 1);
					tmpLabel = tmpPanel.Controls.Find("number_label35", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 6].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 2);
					tmpLabel = tmpPanel.Controls.Find("number_label36", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 7].Text;
					tmpPanel.Show();         

					break;

				case CDIArgs.TYPE_GR://GSM1 
					tmpPanel = zone.GetControl(CDIArgs.GSM_0);
                    tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;

                    tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);
					tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
					tmpPanel.Show();
					break;

				case CDIArgs.TYPE_SP1:
					tmpPanel = zone.GetControl(CDIArgs.GSM_0);// GSM1
					tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);// GSM2 in Partitions
					tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
					tmpPanel.Show();
					break;

				case CDIArgs.TYPE_PRMTR8:
				case CDIArgs.TYPE_PRMTR16:
				case CDIArgs.TYPE_PRMTR100:
					tmpPanel = zone.GetControl(CDIArgs.GSM);
					tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);
					tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 1);
					tmpLabel = tmpPanel.Controls.Find("number_label35", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 6].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 2);
					tmpLabel = tmpPanel.Controls.Find("number_label36", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 7].Text;
					tmpPanel.Show();
					break;

				case CDIArgs.TYPE_PRMTR20:
				case CDIArgs.TYPE_PRMTR30:
				case CDIArgs.TYPE_PRMTR40:
					tmpPanel = zone.GetControl(CDIArgs.GSM_0);// GSM1
					tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);// GSM2 in Partitions
					tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
					tmpPanel.Show();
					break;

				case CDIArgs.TYPE_AGR:
					tmpPanel = zone.GetControl(CDIArgs.GSM_0);
                    tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;

                    tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
					tmpPanel.Show();
					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);

					tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
					tmpPanel.Show();

					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 1);
					tmpLabel = tmpPanel.Controls.Find("number_label35", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 6].Text;
					tmpPanel.Show();

					tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 2);
					tmpLabel = tmpPanel.Controls.Find("number_label36", true)[0] as Label;
					tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 7].Text;
					tmpPanel.Show();

					break;

				case CDIArgs.TYPE_EVOLUTION:
					if (device.IsModelNameExist(Device.MODEL_NAME_DA))
					{
						tmpPanel = zone.GetControl(CDIArgs.GSM_0);
						tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
						tmpPanel.Show();

						tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);
						tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
					
						tmpPanel.Show();

						tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 1);
						tmpLabel = tmpPanel.Controls.Find("number_label35", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 6].Text;
						tmpPanel.Show();

						tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 2);
						tmpLabel = tmpPanel.Controls.Find("number_label36", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 7].Text;
						tmpPanel.Show();
					}
					else if (device.IsModelNameExist(Device.MODEL_NAME_PP30))
					{

						tmpPanel = zone.GetControl(CDIArgs.GSM_0);
						tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
						tmpPanel.Show();

						tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);
						tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
						tmpPanel.Show();

						tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 1);
						tmpLabel = tmpPanel.Controls.Find("number_label35", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 6].Text;
						tmpPanel.Show();

						tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER + 2);
						tmpLabel = tmpPanel.Controls.Find("number_label36", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 7].Text;
						tmpPanel.Show();
					}
					else if (device.IsModelNameExist(Device.MODEL_NAME_PP40))
					{
						tmpPanel = zone.GetControl(CDIArgs.GSM_0);// GSM1
                        tmpLabel = tmpPanel.Controls.Find("number_label33", true)[0] as Label;

                        tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 4].Text;
						tmpPanel.Show();

						tmpPanel = zone.GetControl(CDIArgs.PRIMA_ZONE_NUMBER);// GSM2 in Partitions
						tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
						tmpLabel.Text = glacialListViewPartitions.Items[LEAD_PARTITION + 5].Text;
						tmpPanel.Show();
					}
					break;
			} 

		}

		/// <summary>
		/// LTE panels are relabelled "Partition 1:" to "Partition 4:". Only the first one is shown
		/// here; the others keep their current visibility.
		/// </summary>
		private void LTE_Zone_Order(ref PartitionZone zone, Device device)
		{
			Panel tmpPanel1;
			Panel tmpPanel2;
			Panel tmpPanel3;
			Panel tmpPanel4;

			Label tmpLabel1;
			Label tmpLabel2;
			Label tmpLabel3;
			Label tmpLabel4;

			//Labels
			tmpPanel1 = zone.GetControl(CDIArgs.LTE_PANEL_PARTITIONS1);
		    tmpPanel1.Show();
            tmpLabel1 = tmpPanel1.Controls.Find("number_label33", true)[0] as Label;
            tmpLabel1.Text = Res.STR_PARTITON + " 1:";
			tmpLabel1.TextAlign = ContentAlignment.MiddleCenter;

			tmpPanel2 = zone.GetControl(CDIArgs.LTE_PANEL_PARTITIONS2);
			tmpPanel2.Controls.Find("number_label34", true)[0].Text = Res.STR_PARTITON + " 2:";
			tmpLabel2 = tmpPanel2.Controls.Find("number_label34", true)[0] as Label;
			tmpLabel2.TextAlign = ContentAlignment.MiddleCenter;

			tmpPanel3 = zone.GetControl(CDIArgs.LTE_PANEL_PARTITIONS3);
			tmpPanel3.Controls.Find("number_label35", true)[0].Text = Res.STR_PARTITON + " 3:";
            tmpLabel3 = tmpPanel3.Controls.Find("number_label35", true)[0] as Label;
            tmpLabel3.TextAlign = ContentAlignment.MiddleCenter;

			tmpPanel4 = zone.GetControl(CDIArgs.LTE_PANEL_PARTITIONS4);	
			tmpPanel4.Controls.Find("number_label36", true)[0].Text = Res.STR_PARTITON + " 4:";
			tmpLabel4 = tmpPanel4.Controls.Find("number_label36", true)[0] as Label;
			tmpLabel4.TextAlign = ContentAlignment.MiddleCenter;
		
		}

		/// <summary>
		/// XR shows a logic-partition panel and a main-unit tamper panel in place of the first two
		/// extra zones.
		/// </summary>
		private void XR_Zone_Order(ref PartitionZone zone, Device device)
		{
			Panel tmpPanel;
			Panel tmpPanelXR;

			Label tmpLabel;
			Label tmpLabelXR;

			tmpPanelXR = zone.GetControl(CDIArgs.XR_LOGIC_PARTITION_ZONE);
			tmpPanelXR.Controls.Find("number_label33", true)[0].Text = "Logic partition:";
			tmpLabelXR = tmpPanelXR.Controls.Find("number_label33", true)[0] as Label;
			tmpLabelXR.TextAlign = ContentAlignment.MiddleCenter;
			tmpPanel = zone.GetControl(CDIArgs.XR_SYSTEM_TAMPER_ZONE);
			tmpPanel.Controls.Find("number_label34", true)[0].Text = "Main unit tamper:";
			tmpLabel = tmpPanel.Controls.Find("number_label34", true)[0] as Label;
			tmpLabel.TextAlign = ContentAlignment.MiddleCenter;
		}

		/// <summary>
		/// Each trouble row needs these sub-items so that the column indexes used elsewhere exist.
		/// </summary>
		private void AddRowSubItem(CGlacialTreeRootItem item)
		{
			item.SubItems.Add(Res.STR_DETECTION);
			item.SubItems.Add(Res.STR_PARTITON_STATUS);
			item.SubItems.Add(Res.STR_OUTPUTS_ACTIONS);
			item.SubItems.Add(Res.STR_SETTINGS);
			item.SubItems.Add(Res.STR_PASSCODE);
			item.SubItems.Add(Res.STR_OUTPUTS_ONCE);
			item.SubItems.Add(Res.STR_CLEAR_DETECTOR_ERRORS);
		}

		/// <summary>
		/// Builds the fixed trouble-tree rows. Eight module rows come first, followed by the system
		/// rows in the order of the *_TROUBLE_ROW_INDEX_ constants. The system-status handler
		/// matches rows by index, so this order must not change.
		/// </summary>
		private void InitializeWindow(bool isOnline)
		{
			for (int index = 0; index < 8; index++) // detectors and tamper
			{
				AddRowSubItem(glacialTreeTroubles.Root.Items.Add(CDIArgs.GLACIAL_OUTPUT_NAME + (index + 1)));
				glacialTreeTroubles.Root.Items[index].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].Text = Res.STR_NONDETECED_EXP;
				glacialTreeTroubles.Root.Items[index].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].ForeColor = Constants.OffLineColor;
				glacialTreeTroubles.Root.Items[index].SubItems[TROUBLE_COLUMN_INDEX_TROUBLES].BackColor = Constants.GRAY_BACK;
			}
			AddRowSubItem(glacialTreeTroubles.Root.Items.Add( Res.STR_SYSTEM_TROUBLE ));
			AddRowSubItem(glacialTreeTroubles.Root.Items.Add( Res.STR_KEYFOBTROUBLE ));
			AddRowSubItem(glacialTreeTroubles.Root.Items.Add( Res.STR_KEYBOARD_TROUBLE ) );

			AddRowSubItem(glacialTreeTroubles.Root.Items.Add( Res.STR_SIREN_TROUBLE ) );
			AddRowSubItem(glacialTreeTroubles.Root.Items.Add(Res.STR_IO_TROUBLE + " (" + Res.STR_NOT_USED+")") );
			
			AddRowSubItem(glacialTreeTroubles.Root.Items.Add(Res.STR_GSM_TROUBLE) );
			AddRowSubItem(glacialTreeTroubles.Root.Items.Add(Res.STR_IPC_TROUBLE + " (" + Res.STR_NOT_USED+")"));

			if (isOnline)
			{
				_containers.Add(panel17);
				_containers.Add(panel42);		
			}
			else
			{
				panelPartition.Location = new Point(13, 12);
				panelOutput.Hide();
			}

			// Placeholders fill the list to PARTITIONS_MAX_COUNT so that the Tag-indexed
			// assignments below can overwrite each slot.
			for (byte index = 0; index < CDIArgs.PARTITIONS_MAX_COUNT; index++)
			{
				Led led = new Led();
				_partitionLedControl.Add(led);
			}
			// Tag holds the 0-based slot of each designer LED. Partition N sits at index N-1,
			// which FeedArgs relies on.
			Partition1Led.Tag = 0;
			Partition2Led.Tag = 1;
			Partition3Led.Tag = 2;
			Partition4Led.Tag = 3;
			Partition5Led.Tag = 4;
			Partition6Led.Tag = 5;
			Partition7Led.Tag = 6;
			Partition8Led.Tag = 7;
			Partition9Led.Tag = 8;
			Partition10Led.Tag = 9;
			Partition11Led.Tag = 10;
			Partition12Led.Tag = 11;
			Partition13Led.Tag = 12;
			Partition14Led.Tag = 13;
			Partition15Led.Tag = 14;
			Partition16Led.Tag = 15;
			Partition17Led.Tag = 16;
			Partition18Led.Tag = 17;
			Partition19Led.Tag = 18;
			Partition20Led.Tag = 19;
			Partition21Led.Tag = 20;
			Partition22Led.Tag = 21;
			Partition23Led.Tag = 22;
			Partition24Led.Tag = 23;
			Partition25Led.Tag = 24;
			Partition26Led.Tag = 25;
			Partition27Led.Tag = 26;
			Partition28Led.Tag = 27;
			Partition29Led.Tag = 28;
			Partition30Led.Tag = 29;
			Partition31Led.Tag = 30;
			Partition32Led.Tag = 31;

			_partitionLedControl[(int)Partition1Led.Tag] = Partition1Led;
			_partitionLedControl[(int)Partition2Led.Tag] = Partition2Led;
			_partitionLedControl[(int)Partition3Led.Tag] = Partition3Led;
			_partitionLedControl[(int)Partition4Led.Tag] = Partition4Led;
			_partitionLedControl[(int)Partition5Led.Tag] = Partition5Led;
			_partitionLedControl[(int)Partition6Led.Tag] = Partition6Led;
			_partitionLedControl[(int)Partition7Led.Tag] = Partition7Led;
			_partitionLedControl[(int)Partition8Led.Tag] = Partition8Led;

			_partitionLedControl[(int)Partition9Led.Tag] = Partition9Led;
			_partitionLedControl[(int)Partition10Led.Tag] = Partition10Led;
			_partitionLedControl[(int)Partition11Led.Tag] = Partition11Led;
			_partitionLedControl[(int)Partition12Led.Tag] = Partition12Led;
			_partitionLedControl[(int)Partition13Led.Tag] = Partition13Led;
			_partitionLedControl[(int)Partition14Led.Tag] = Partition14Led;
			_partitionLedControl[(int)Partition15Led.Tag] = Partition15Led;
			_partitionLedControl[(int)Partition16Led.Tag] = Partition16Led;

			_partitionLedControl[(int)Partition17Led.Tag] = Partition17Led;
			_partitionLedControl[(int)Partition18Led.Tag] = Partition18Led;
			_partitionLedControl[(int)Partition19Led.Tag] = Partition19Led;
			_partitionLedControl[(int)Partition20Led.Tag] = Partition20Led;
			_partitionLedControl[(int)Partition21Led.Tag] = Partition21Led;
			_partitionLedControl[(int)Partition22Led.Tag] = Partition22Led;
			_partitionLedControl[(int)Partition23Led.Tag] = Partition23Led;
			_partitionLedControl[(int)Partition24Led.Tag] = Partition24Led;

			_partitionLedControl[(int)Partition25Led.Tag] = Partition25Led;
			_partitionLedControl[(int)Partition26Led.Tag] = Partition26Led;
			_partitionLedControl[(int)Partition27Led.Tag] = Partition27Led;
			_partitionLedControl[(int)Partition28Led.Tag] = Partition28Led;
			_partitionLedControl[(int)Partition29Led.Tag] = Partition29Led;
			_partitionLedControl[(int)Partition30Led.Tag] = Partition30Led;
			_partitionLedControl[(int)Partition31Led.Tag] = Partition31Led;
			_partitionLedControl[(int)Partition32Led.Tag] = Partition32Led;

		}

		/// <summary>
		/// Shows the first `led` partition LEDs and hides the rest. When the last LED is reached,
		/// the 16-partition header is removed and the panel is shrunk by 36 px.
		/// </summary>
		private void ShowLed(int led, bool showHeder, TemplateControllerArgs args)
		{
			checkComboReadTroublesPartitionlLed(_device.Partitions, args);
			for (var i = 0; i < _partitionLedControl.Count; i++)
			{
				item_partition16.Show();
				if (i >= led)
				{
					if (i != _partitionLedControl.Count - 1  && item_partition16.Visible)
					{
						_partitionLedControl[i].Visible = false;
					}
					else
					{ // remove header
						int TOP_PIXELS = 18;

						panelPartition.Padding = new Padding(0, -TOP_PIXELS, 0, 0);
						// Twice the header height is removed. For example, 18 px gives 36 px off
						// the panel height.
						panelPartition.Height -= TOP_PIXELS * 2;
						item_partition16.Hide();
						break;
					}
				}

				// Count-9 is the last LED of the first 24 when there are 32.
				if (showHeder && i == _partitionLedControl.Count - 9 && item_partition16.Visible)
				{
					if (_deviceVer >= CDIArgs.PERIPHERAL_DEVICE_VERSION_16_PARTITION)
					{
						item_partition16.Show();
					
						_partitionLedControl[i + 1].Visible = false;
						break;
					}
					else
					{
						_partitionLedControl[i + 1].Hide();
					}
				}
			}
		}

		/// <summary>
		/// Chooses how the partition rows are painted. Without args, or when nothing changed, the
		/// value is NO_CHANGE, which falls to the default painter.
		/// </summary>
		private void checkComboReadTroublesPartitionlLed(PartitionsClass partitions, TemplateControllerArgs args)
		{
			List<byte> edtedDevices = null;
			int tmpController;
			if (args != null)
			{
				edtedDevices = new List<byte>();
				// Stops on the first update reported for partition data. edtedDevices collects
				// what changed.
				for (var c = 0; c < partitions.DEFAULT_PARTITIONS_COUNT; c++)
				{
					if (ControllersMngHolder.UpdatedData(edtedDevices, args, CDIArgs.PARTITION, CDIArgs.MElumia_DATA_0))
					{
						break;
					}
				}
				// NO_CHANGE when nothing changed; otherwise the template type carried in the data.
				tmpController = edtedDevices.Count == 0 ? (int)PartitionStatusArgs.STATUS.NO_CHANGE : args.Data[CDIArgs.PARTITION_TYPE];
			}
			else
			{
				tmpController = (int)PartitionStatusArgs.STATUS.NO_CHANGE;
			}

			switch (tmpController)
			{
				case CDIArgs.MElumia_Template:
					showMelumiaTemplate(partitions, edtedDevices);
					break;
				case CDIArgs.Melumia_XRLTE_Template:
					showMelumiaXRLTE_Template(partitions, edtedDevices);
					break;
				case CDIArgs.Melumia_XR_Template:
					showMelumiaXRTemplate(partitions, edtedDevices);
					break;
				case CDIArgs.Melumia_LTE_Template:
					showMelumiaLTETemplate(partitions, edtedDevices);
					break;
				default:
					showMelumia(partitions, edtedDevices);
					break;
			}
		}

		private void showMelumiaXRTemplate(PartitionsClass partitions, List<byte> edtedDevices)
		{

		}
		private void showMelumiaXRLTE_Template(PartitionsClass partitions, List<byte> edtedDevices)
		{

		}

		private void showMelumiaLTETemplate(PartitionsClass partitions, List<byte> edtedDevices)
		{

		}

		private void showMelumiaTemplate(PartitionsClass partitions, List<byte> edtedDevices)
		{
			// Row 7 shows the program mode, and the service-mode button is offered only in
			// partition mode.
			switch (partitions.ProgramMode)
			{
				case PartitionsClass.PROGRAM_MODE_PARTITIONS:
					glacialListViewPartitions.Items[7].Text = Res.STR_PARTITION_MODE;
					buttonServiceMode.Show();
					break;

				case PartitionsClass.PROGRAM_MODE_GLOBAL:
					glacialListViewPartitions.Items[7].Text = Res.STR_GLOBAL_MODE;
					buttonServiceMode.Hide();
					break;
			}

			glacialListViewPartitions.Items[LEAD_PARTITION + 6].ForeColor = Color.White;	//Add Config
			glacialListViewPartitions.Items[LEAD_PARTITION + 6].BackColor = Color.Blue;

			// A null list means a full repaint. Otherwise partitions are repainted only when the
			// partition device is in the list.
			if (edtedDevices != null)
			{
				foreach (byte index in edtedDevices)
				{
					switch (index)
					{
						case CDIArgs.PARTITION:

							showPartitions(partitions);
							break;

						default:
							break;
					}
				}
			}
			else
			{
				showPartitions(partitions);
			}
		}

		/// <summary>
		/// Paints the partition list rows: the mode row, one type row per partition, and non-used
		/// markers for missing GSM and IPC entries.
		/// </summary>
		private void showPartitions(PartitionsClass partitions)
		{
			const byte LEAD_TYPE = 5;
			const int FIRST_FIELD_ID = 0;
			const int LAST_FIELD_ID = 15;

			// Mode MAX_PARTITION_0 with more than one partition shows the switch-partition/area
			// caption.
			if (partitions.ProgramMode == PartitionsClass.MAX_PARTITION_0 && (byte)partitions.DeviceCount > 1)
			{
				glacialListViewPartitions.Items[7].Text = "Switch partition/area";
				buttonServiceMode.Show();
			}
			else
			{
				if (partitions.ProgramMode == PartitionsClass.PROGRAM_MODE_PARTITIONS &&
					(byte)partitions.DeviceCount > 1)
				{
					glacialListViewPartitions.Items[7].Text = Res.STR_PARTITION_MODE;
					buttonServiceMode.Show();
				}
				else
				{
					glacialListViewPartitions.Items[7].Text = Res.STR_GLOBAL_MODE;
					buttonServiceMode.Hide();
				}
			}


			// Runs from GET_PARTITION_AREA up to DeviceCount inclusive. Row targets are offset by
			// LEAD_PARTITION.
			for (int indx = PartitionRequestArgs.GET_PARTITION_AREA; indx <= (int)partitions.DeviceCount; indx++)
			{
				int target = LEAD_PARTITION + 0 + indx;

				bool b = (partitions.IsItemExist((int)PartitionsClass.FIRST_PARTITION)) && (indx == PartitionRequestArgs.GET_PARTITION_AREA);
				if (partitions.IsItemExist((int)PartitionsClass.FIRST_PARTITION))
				{
					if ((b))
					{
						glacialListViewPartitions.Items[target].Text = Res.STR_TYPE + " 16";
					}
					else
					{
						if (partitions.EnumGranularityList == null)
						{
							glacialListViewPartitions.Items[indx + LEAD_PARTITION].Text = "'           :               -'";
						}
						else
						{
							EnumerationItem item = partitions.EnumGranularityList.GetItemByValueStatus(
								ControllersGeneral.XR_LTEController(_device), 
									CDIArgs.OFF, 
										(Byte)partitions.EnumGranularityList.
											GetReportIndex((Byte)GlobalEnumeration.ReportType.Granularity)
									);

							if (item == null)
							{
								glacialListViewPartitions.Items[indx + LEAD_PARTITION].Text = "'           :               -'";
							}
							else
							{
								uint enumValue = (b) ? (uint)CDIArgs.XR_16_PARTITIONS : partitions.GetEntryTypeByte();
								bool ltesystem = ((PartitionsClass)_device.Partitions).System32Partitions;
								glacialListViewPartitions.Items[indx + LEAD_PARTITION].Text = Res.STR_TYPE + " " + item.GetValue(enumValue).ToString();

								// In a 32-partition system, a granularity of 0 is shown as "Type
								// 32" on the second row.
								if (ltesystem)
								{
									if (item.GetValue(enumValue) == 0)
									{
										glacialListViewPartitions.Items[LEAD_PARTITION + 1].Text = Res.STR_TYPE + "  32";
									}
								}
							}
						}
						// Older descriptors carry no granularity, so the type is chosen by family:
						// 16 for the listed XR and XT families and 8 for the others.
						if (_device.Descriptor.Version < CDIArgs.DESCRIPTOR_VERSION)
						{
							if (_device.Descriptor.Family >= CDIArgs.FAMILY_OF_XR)
							{
								if (_device.Descriptor.Family == CDIArgs.XR550_FAMILY || _device.Descriptor.Family == CDIArgs.XR150_FAMILY || _device.Descriptor.Family == CDIArgs.XR350_FAMILY || _device.Descriptor.Family == CDIArgs.XRV_FAMILY || _device.Descriptor.Family == CDIArgs.XT30_FAMILY || _device.Descriptor.Family == CDIArgs.XT50_FAMILY || _device.Descriptor.Family == CDIArgs.HC800_FAMILY)
								{
									glacialListViewPartitions.Items[LEAD_PARTITION + 1].Text = Res.STR_TYPE + "  16";
								}
								else
								{
									glacialListViewPartitions.Items[LEAD_PARTITION + 1].Text = Res.STR_TYPE + "  8";
								}
							}
						}
					}
				}
				// Keys are looked up by the string "<n>-". A missing key greys the row.
				if (!partitions.IsItemExist($"{indx - 1}-"))
				{
					NonUsedStatus(glacialListViewPartitions.Items[LEAD_PARTITION + indx], Res.STR_NON_EXIST_PARTITION, Constants.GRAY_BACK_NO_RESPONSE);
					for (int j = FIRST_FIELD_ID; j <= LAST_FIELD_ID; j++)
					{
						if (_partitionLedControl.Count > 0)
						{
							checkComboReadTroublesPartitionlLed(partitions, null);
						}
					}
				}
			}

			// In global mode the extra partition rows and the LED panels for partitions 17 to 32
			// are hidden, stopping once the used-partition count is reached.
			if (partitions.ProgramMode == PartitionsClass.PROGRAM_MODE_GLOBAL)
			{
				NonUsedStatus(glacialListViewPartitions.Items[3 + LEAD_PARTITION], Res.STR_NON_EXIST_PARTITION, Constants.NoConnectionColor);
				NonUsedStatus(glacialListViewPartitions.Items[4 + LEAD_PARTITION], Res.STR_NON_EXIST_PARTITION, Constants.NoConnectionColor);

				for (int j = 16; j < 32; j++)
				{
					Control item = panelPartition.Controls.Find("detector_panel" + (j + 1), false)[0];
					// Panel names are item_partition1 to item_partition4, for groups of 8. For
					// example, j=16 gives (17)/8 = 2.
					Control item_panel = panelPartition.Controls.Find("item_partition" + ((j + 1) / 8), false)[0];
					Control item_panel_16 = null;
					switch (j)
					{
						case (int)GranularityArg.GRANULARITY.USE_9_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_10_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_11_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_13_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_15_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_18_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_17_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_19_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_21_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_23_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_25_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_27_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_29_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_31_PARTITION:
						case (int)GranularityArg.GRANULARITY.USE_32_PARTITION:
							item_panel = panelPartition.Controls.Find("item_partition" + ((j + 1) / 8), false)[0];
							item_panel_16 = panelPartition.Controls.Find("item_partition16", false)[0];

							item_panel.Hide();
							item_panel_16.Hide();
							break;
						default:
							item.Hide();
							break;
					}

					if (GetUsedPartitionsCount(partitions) == j + 1)
					{
						break;
					}
				}

				glacialListViewPartitions.Items[2 + LEAD_PARTITION].DefaultItem.ForeColor = Constants.NoConnectionColor;
				glacialListViewPartitions.Items[2 + LEAD_PARTITION].DefaultItem.BackColor = Constants.TabViewsBackColor;
			}
			else
			{
				if (glacialListViewPartitions.Items.Count > 8 + LEAD_PARTITION)
				{
					glacialListViewPartitions.Items[8 + LEAD_PARTITION].Text = Res.STR_ZONE_TYPE;
				}
			}

			if (!partitions.IsItemExist(PartitionsClass.PHONE_NUMBER_KEY))
			{
				NonUsedStatus(glacialListViewPartitions.Items[1 + LEAD_PARTITION], Res.STR_NON_EXIST_PARTITION, Constants.NoConnectionColor);
			}

			if (!partitions.IsItemExist(PartitionsClass.REPORTING_KEY))
			{
				NonUsedStatus(glacialListViewPartitions.Items[2 + LEAD_PARTITION], Res.STR_NON_EXIST_PARTITION,
					Constants.NoConnectionColor);
			}

			if (partitions.ProgramMode == PartitionsClass.PROGRAM_MODE_GLOBAL)
			{
				NonUsedStatus(glacialListViewPartitions.Items[1 + LEAD_PARTITION], Res.STR_NON_EXIST_PARTITION, Constants.NoConnectionColor);
				NonUsedStatus(glacialListViewPartitions.Items[2 + LEAD_PARTITION], Res.STR_NON_EXIST_PARTITION, Constants.NoConnectionColor);
			}
			else
			{
				if (partitions.ProgramMode == PartitionsClass.PROGRAM_MODE_PARTITIONS && (!partitions.IsItemExist(PartitionsClass.GSM1_KEY) || !partitions.IsItemExist(PartitionsClass.GSM2_KEY)))
				{
					NonUsedStatus(glacialListViewPartitions.Items[1 + LEAD_PARTITION], Res.STR_NON_EXIST_PARTITION, Constants.NoConnectionColor);
					NonUsedStatus(glacialListViewPartitions.Items[2 + LEAD_PARTITION], Res.STR_NON_EXIST_PARTITION, Constants.NoConnectionColor);
				}
			}

			if (!partitions.IsItemExist(PartitionsClass.GSM1_KEY))
			{

				if (!_device.IsControllerTypeSp1())
				{
					NonUsedStatus(glacialListViewPartitions.Items[4 + LEAD_PARTITION], Res.STR_GSM_TYPE,
						Constants.NoConnectionColor);
				}
			}

			if (!partitions.IsItemExist(PartitionsClass.GSM2_KEY))
			{
				if (_device.IsControllerTypeSp1() == false)
				{
					NonUsedStatus(
						glacialListViewPartitions.Items[5 + LEAD_PARTITION], Res.STR_GSM_TYPE,
						Constants.NoConnectionColor);
				}

			}

			if (MConfigurator.IPCPresent && _device.IpcApi == CDIArgs.API_V5)
			{
				if (!partitions.IsItemExist(PartitionsClass.IPC_FUNCTION_KEY) || _device.VideoJacksValues == null || (int)_device.VideoJacksValues.GetSelectedValue() == CDIArgs.VIDEO_JACKS_DISABLED)
				{
					// Row index depends on DeviceCount. For example, DeviceCount 4 gives 5+4-2+1 =
					// row 8.
					NonUsedStatus(glacialListViewPartitions.Items[LEAD_TYPE + partitions.DeviceCount - 2 + LEAD_PARTITION], Res.STR_NODE_NAME_EXTENSION +
					"2  (" + Res.STR_ORDER_IPC_JACK + ")");
				}
			}
			else
			{
				NonUsedStatus(glacialListViewPartitions.Items[LEAD_TYPE + partitions.DeviceCount - 2 + LEAD_PARTITION], Res.STR_NODE_NAME_EXTENSION +
				"2  (" + Res.STR_ORDER_IPC_JACK + ")");
			}
		}

		/// <summary>
		/// Counts partitions whose option bit is 0 in CurrentSystemOptionP1, for j from 1 up to
		/// DeviceCount-1.
		/// </summary>
		private int GetUsedPartitionsCount(PartitionsClass partitions)
		{
			int count = 0;
			for (int j = 1; j < partitions.DeviceCount; j++)
			{
				uint data = CDIArgs.PROX_DATA_MASKS[j];
				if (((partitions.CurrentSystemOptionP1 & data) >> (int)(j - 1)) == 0)
				{
					count++;
				}
			}
			return count;
		}

		/// <summary>
		/// Greys a row and writes the reason into the sub-item at LEAD_PARTITION, with the given
		/// background.
		/// </summary>
		private void NonUsedStatus(GLItem item, string text, Color color)
		{
			item.ForeColor = Constants.OffLineColor;
			item.BackColor = Constants.TabViewsBackColor;
			item.SubItems[LEAD_PARTITION].Text = text;
			item.SubItems[LEAD_PARTITION].ForeColor = item.ForeColor;
			item.SubItems[LEAD_PARTITION].BackColor = color;
		}
		private void NonUsedStatus(GLItem item, string text)
		{
			NonUsedStatus(item, text, Constants.TabViewsBackColor);
		}

		/// <summary>
		/// Colours rows LEAD_PARTITION+1 to +6 by template family. For template controllers, row +1
		/// is red and row +2 blue; for others they are swapped.
		/// </summary>
		private void showMelumia(PartitionsClass partitions, List<byte> edtedDevices = null)
		{
			Color phoneNumColor;
			Color controlNumColor;
			if (partitions.TemplateControllerType == CDIArgs.MElumia_Template ||
				partitions.TemplateControllerType == CDIArgs.Melumia_LTE_Template ||
				partitions.TemplateControllerType == CDIArgs.Melumia_XR_Template ||
				partitions.TemplateControllerType == CDIArgs.Melumia_XRLTE_Template)
			{
				phoneNumColor = Color.Red;
				controlNumColor = Color.Blue;
			}
			else
			{
				phoneNumColor = Color.Blue;
				controlNumColor = Color.Red;
			}

			glacialListViewPartitions.Items[LEAD_PARTITION + 1].ForeColor = Color.White;
			glacialListViewPartitions.Items[LEAD_PARTITION + 1].BackColor = phoneNumColor;

			glacialListViewPartitions.Items[LEAD_PARTITION + 2].ForeColor = Color.White;
			glacialListViewPartitions.Items[LEAD_PARTITION + 2].BackColor = controlNumColor;

			glacialListViewPartitions.Items[LEAD_PARTITION + 3].ForeColor = Color.White;
			glacialListViewPartitions.Items[LEAD_PARTITION + 3].BackColor = Color.Blue;

			glacialListViewPartitions.Items[LEAD_PARTITION + 4].ForeColor = Color.White;
			glacialListViewPartitions.Items[LEAD_PARTITION + 4].BackColor = Color.Purple;

			glacialListViewPartitions.Items[LEAD_PARTITION + 5].ForeColor = Color.White;
			glacialListViewPartitions.Items[LEAD_PARTITION + 5].BackColor = Color.Purple;

			glacialListViewPartitions.Items[LEAD_PARTITION + 6].ForeColor = Color.White; //Add Config
			glacialListViewPartitions.Items[LEAD_PARTITION + 6].BackColor = Color.Blue;

			// Non-template controllers get their own fixed colouring, which replaces the colours
			// set just above.
			if (!(partitions.TemplateControllerType == CDIArgs.MElumia_Template ||
				partitions.TemplateControllerType == CDIArgs.Melumia_LTE_Template ||
				partitions.TemplateControllerType == CDIArgs.Melumia_XR_Template ||
				partitions.TemplateControllerType == CDIArgs.Melumia_XRLTE_Template))
			{
				glacialListViewPartitions.Items[LEAD_PARTITION + 1].ForeColor = Color.White;
				glacialListViewPartitions.Items[LEAD_PARTITION + 1].BackColor = Color.Blue;

				glacialListViewPartitions.Items[LEAD_PARTITION + 2].ForeColor = Color.White;
				glacialListViewPartitions.Items[LEAD_PARTITION + 2].BackColor = Color.Blue;

				glacialListViewPartitions.Items[LEAD_PARTITION + 3].ForeColor = Color.White;
				glacialListViewPartitions.Items[LEAD_PARTITION + 3].BackColor = Color.Blue;

				glacialListViewPartitions.Items[LEAD_PARTITION + 4].ForeColor = Color.White;
				glacialListViewPartitions.Items[LEAD_PARTITION + 4].BackColor = Color.Blue;

				glacialListViewPartitions.Items[LEAD_PARTITION + 5].ForeColor = Color.White;
				glacialListViewPartitions.Items[LEAD_PARTITION + 5].BackColor = Color.Red;


				glacialListViewPartitions.Items[LEAD_PARTITION + 6].ForeColor = Color.White; //Add Config
				glacialListViewPartitions.Items[LEAD_PARTITION + 6].BackColor = Color.Red;
			}

			if (edtedDevices != null)
			{
				foreach (byte index in edtedDevices)
				{
					switch (index)
					{
						case CDIArgs.PARTITION:
							showPartitions( partitions );
                            showPartitionsWithoutPartitionsCountChanging(edtedDevices);
                            break;
						default:
							break;
					}
				}
			}
			else
			{
				showPartitions( partitions );
			}
		}

            void showPartitionsWithoutPartitionsCountChanging(List<byte> edtedDevices)
            {
                if (edtedDevices != null)
                {
                    // The panel is rebuilt only when partition data changed without a
                    // partition-config change, so the visible count stays as configured.
                    if (!edtedDevices.Contains(CDIArgs.PARTITION_CONGFIG) && edtedDevices.Contains(CDIArgs.PARTITION))
                    {
                        BuildPartitionPanel();
                    }
                }
            }

		void BuildPartitionPanel()
		{
			// Invoke runs the rebuild on the UI thread and blocks the caller until it finishes.
			this.Invoke
			(  		
				new MethodInvoker
				(
					() =>
					{
						int visiblePartitions = this.glacialListViewPartitions.MaxLineNumber;

						int panelShowed = 0;
						int sigleShowed = 0;
						int litleLine = 0;
                        for (int i = PartitionRequestArgs.GET_PARTITION_AREA; i <= _device.LinesPerPartition; i++)
						{
							if (_device.Partitions.IsItemExist(i - 1 + CDIArgs.STATE_PARTITIONS_MIN))
							{
								GLItem item = glacialListViewPartitions.Items[1 + LEAD_PARTITION + i - 1];
								sigleShowed++;
								item.ForeColor = Constants.OnLineColor;
								item.BackColor = item.GetBackgroundColor();
							}

							// Once past the visible and per-panel limits, the LED group panel for
							// this index is shown and the single-row counter is reset.
							if (i >= visiblePartitions && i >= CDIArgs.NUM_OF_PARTITIONS_PER_PANEL)
							{
								Control itempPanel = panelPartition.Controls.Find("item_partition" + ((i + 1) / 8), true)[0];
								itempPanel.Show();
								litleLine = i;
								sigleShowed = 0;
							}
						}

						// Exactly one partition is left in the last group on a default-count list
						// with a newer descriptor, so the header space (2×18 px) is removed.
						if (sigleShowed == 1 && litleLine >= CDIArgs.NUM_OF_PARTITIONS_PER_PANEL && visiblePartitions == PartitionRequestArgs.DEFAULT_PARTITIONS_COUNT && _device.Descriptor.Version >= CDIArgs.DESCRIPTOR_VERSION2)
						{
							panelPartition.Padding = new Padding(0, -18, 0, 0);
							panelPartition.Size = new Size(384, 375 - 18 * 2);
						}
					}));
		}

		private void StatusWindow_Load(object sender, EventArgs e)
		{
		}

		private void checkBoxKeypadExEn_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void ButtonSirenMute_Click(object sender, EventArgs e)
		{
			// The current text is saved so that the mute request can tell whether the button text
			// has changed since the click.
			_sirenMuteText = ButtonSirenMute.Text;

			buttonStatusSetText(buttonStatusWaitChange.NotReceived, Res.STR_COMPARE_WAITING);
		}

		private void buttonBypassMainUnitTamper_Click(object sender, EventArgs e)
		{
			buttonOpenSettingsArgs button = ((buttonOpenSettingsArgs)buttonBypassMainUnitTamper.Tag);
			SystemStatusArgs args = button.Status;

			// The requested state is the opposite of what the status currently reports: SERVICE_ON
			// asks to turn off, anything else asks to turn on.
			bool btnState = args[args.GetItemCode]== SystemStatusArgs.SERVICE_ON;

			if (btnState)
			{
				buttonStatusSetText(buttonStatusWaitChange.StateOff, Res.STR_COMPARE_WAITING );
			}
			else
			{
				buttonStatusSetText(buttonStatusWaitChange.StateOn, Res.STR_COMPARE_WAITING);
			}			
		}

		private void buttonServiceMode_Click(object sender, EventArgs e)
		{
			buttonStatusSetText(buttonStatusWaitChange.StateOff, Res.STR_COMPARE_WAITING);
		}

		/// <summary>
		/// Updates the button caption for the request and sends the matching engineer command.
		/// Bypassed_Changed and State_Changed are sent as a siren-mute request.
		/// </summary>
		private void buttonStatusSetText(buttonStatusWaitChange buttonStatusSetState, string buttonStatusSetText)
		{
			switch (buttonStatusSetState)
			{
				case buttonStatusWaitChange.ByPassed:
				case buttonStatusWaitChange.Bypassed_Changed:
					_buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.FailedSet;
					{
						buttonBypassMainUnitTamper.Text = buttonStatusSetText;
						buttonBypassMainUnitTamper.Refresh();
					}
					break;
				case buttonStatusWaitChange.StateOff:
				case buttonStatusWaitChange.State_Changed:
					_buttonServiceModeWaitFor = buttonStatusWaitChange.FailedSet;
					{
						buttonServiceMode.Text = buttonStatusSetText;
						buttonServiceMode.Refresh();
					}
					break;
			}

			EngineerCode sendObject = null;
			switch (buttonStatusSetState)
			{
				case buttonStatusWaitChange.Bypassed_Changed:
				case buttonStatusWaitChange.State_Changed:
					buttonStatusSetState = buttonStatusWaitChange.NotReceived;
					break;
			}
			switch (buttonStatusSetState)
			{
				// bypass
				case buttonStatusWaitChange.StateOn:
				case buttonStatusWaitChange.StateOff:
					// The command object is disposed at the end of the using block.
					using (sendObject = new EngineerCode(this))
					{
						sendObject.AddMainUnitTamper(buttonStatusSetState == buttonStatusWaitChange.StateOn);
					}
					break;

				// service mode
				case buttonStatusWaitChange.Live:
				case buttonStatusWaitChange.ByPassed:
					using (sendObject = new EngineerCode(this))
					{
						sendObject.AddServiceMode(buttonStatusSetState == buttonStatusWaitChange.ByPassed);
					}
					break;
				// siren/bell Mute
				case buttonStatusWaitChange.NotReceived:
					_buttonSirenMuteWaitFor = buttonStatusSetState;
					using (sendObject = new EngineerCode(this))
					{
						sendObject.AddSirenMute(ButtonSirenMute.Text != _sirenMuteText);
					}
					break;
			}

		}

		private void button_order_Click(object sender, EventArgs e)
		{
			new _SetOrderForm(_deviceVer, _device).ShowDialog();
		}

		private void panelOutputPadding_Paint(object sender, PaintEventArgs e)
		{

		}

        private void StatusWindow_Shown(object sender, EventArgs e)
        {
            Activate();
        }

        private void contextMenuStripZoneBypass_Opening(object sender, CancelEventArgs e)
        {
			// The detector comes from the Tag set in found_detector. Panels opened before a status
			// arrived have no Tag there.
			Detector tempDetector = (Detector)((ContextMenuStrip)sender).SourceControl.Tag;

			// The whole menu is disabled during walk test. Bypass is offered only for used zones
			// and is shown checked when the zone is already bypassed.
			contextMenuStripZoneBypass.Enabled = tempDetector.WalkTest == CDIArgs.PART_WALK_TEST_DISABLED;

			bypassToolStripMenuItem.Enabled = tempDetector.GetZoneType() != CDIArgs.ZONE_IS_NOT_USED;

			bypassToolStripMenuItem.Checked = tempDetector.Bypass == CDIArgs.BYPASS_BLOCK;
		}

		private void statusBypass_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem get = (ToolStripMenuItem)sender;
			Detector tempDetector = (Detector)((ContextMenuStrip)get.GetCurrentParent()).SourceControl.Tag;
			EngineerCode sendData = new EngineerCode(this);
			// Sends the current bypass state with the detector index. The command decides the
			// toggle.
			sendData.AddBypass(tempDetector.Bypass == CDIArgs.BYPASS_BLOCK, tempDetector.Index);
		}

		private void StatusWindow_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		private void toolStripMenuItemPartitionArmDisarm_Click(object sender, EventArgs e)
		{

		}

		private void PartitionStatusFromDesign(object o)
		{
			
		}

		private void _Tab_ZoneSime_Click(object sender, EventArgs e)
		{
			PartitionStatusFromDesign((int)PartitionStatusArgs.STATUS.TRIGGERED);
		}

		private void _Tab_PStatus_Click(object sender, EventArgs e)
		{
			PartitionStatusFromDesign((int)PartitionStatusArgs.STATUS.REBOOT);
		}

		private void glacialTreeTroubles_AfterSelect(object sender, AfterSelectEventArgs e)
		{
			// Keeps the selected trouble row scrolled into view. It is detached while FeedArgs
			// changes the selection.
			glacialTreeTroubles.EnsureVisible(e.Item);
		}

		private void glacialTreeTroubles_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		private void StatusWindow_FormClosing(object sender, FormClosingEventArgs e)
		{

		}

		private void panelPartition_Paint(object sender, PaintEventArgs e)
		{

		}

		/// <summary>
		/// Reapplies the header captions and colours from the constructor.
		/// </summary>
		private void buttonSetClock_Click(object sender, EventArgs e)
		{
			label2.Text = Res.STR_ZONE_STATUS;
			label25.Text = Res.STR_PARTITION_STATUS;
			labelDeviceClock.Text = Res.STR_DEVICE + " " + Res.STR_CLOCK + ":";

			label2.BackColor = Constants.HEADER_COLOR;
			label25.BackColor = Constants.HEADER_COLOR;
			label36.BackColor = Constants.HEADER_COLOR;
			label37.BackColor = Constants.HEADER_COLOR;
			labelDeviceClock.BackColor = Constants.HEADER_COLOR;
		}

		private void label217_Click(object sender, EventArgs e)
		{

		}
	}
}
