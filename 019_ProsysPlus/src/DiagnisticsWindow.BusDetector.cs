/*
 * Runs the bus test on the panel and shows diagnostics for each bus detector in a list view.
 * Clicking the bus test button sends a start command plus a start-diagnostic request. It then
 * waits in a modal progress window and afterwards either sends the test bundle or sends a stop
 * command. For a detector chosen in a combo box, parametersCountEachBusDetector builds an ordered
 * list of display names for the detector's type. PopulateTestBusDetector walks that list with one
 * running index, pairing each name with a variant name whose value comes from _screenBankStorage.
 * SetItemsToBusDetectorGlListView appends each pair as a row of glListViewBusDetector.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Reflection;
using System.Timers;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using ProsysPlus.AccessoriesRegularExpression;
using ProsysPlus.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;

using ContainerControl = System.Windows.Forms.ContainerControl;
using DockStyle = System.Windows.Forms.DockStyle;
using TextBox = System.Windows.Forms.TextBox;


namespace ProsysPlus
{
	public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
	{
		/// <summary>
		/// Starts the bus test and waits for it in a modal progress window. The
		/// BusAccessoriesDiagnosticFinished flag decides the next step: when it is set, the bundle
		/// is sent, and otherwise the stop command is sent.
		/// </summary>
		private void buttonOrangeTestBusTest_Click(object sender, EventArgs e)
		{
			try
        	{
        		// Both requests go in one list and one event, so the start command comes before
        		// the start-diagnostic request.
        		List<object> argsList = new List<object>();

        		// The first argument is 0 in both entries; the command and value constants come
        		// from elsewhere in the class.
        		BusAccessoriesDiagnosticArgs busAccessoriesDiagnosticArgs = new BusAccessoriesDiagnosticArgs(0, PROG_START_COMMAND, PROG_START_VALUE);
        		argsList.Add(busAccessoriesDiagnosticArgs);

           		// This entry carries only a variant name, with no value, which asks for the
           		// start-diagnostic item.
           		busAccessoriesDiagnosticArgs = new BusAccessoriesDiagnosticArgs(0, VariantNames.Diagnostics.BusTestStartDiagnostic);        	
        		argsList.Add(busAccessoriesDiagnosticArgs);        		

        		// Raises the request, then opens the progress window; the window's result is read
        		// only after it closes.
        		FireRequestExecuteEvent(tagOperationType.BusTestDiagnostic, argsList);

        		// Passes this form as the operation notifier with an empty caption.
        		ExecutingOperationsWindow executingOperationWindow = new ExecutingOperationsWindow(this, string.Empty);

        		// ShowDialog blocks until the window closes, and the window is disposed right
        		// after because a modal form is not disposed when it closes.
        		DialogResult dialogResult = executingOperationWindow.ShowDialog();
        		executingOperationWindow.Dispose();
        		// On cancel, a Cancel request is raised first, the user is warned, and then the
        		// stop command is sent under the bus test operation type.
        		if (dialogResult == DialogResult.Cancel)
        		{
        			FireRequestExecuteEvent(tagOperationType.Cancel, null);
        			ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT, 
        			                  Properties.Resources.APP_TITLE, 
        			                  MessageBoxButtons.OK,
        			                  MessageBoxIcon.Warning);
        			ExitFromInstallation(tagOperationType.BusTestDiagnostic);
        		}
        		// The flag is tested whatever the dialog result was, and it is cleared before the
        		// bundle is sent so that a later click starts from false.
        		if (BusAccessoriesDiagnosticFinished)
        		{
        			BusAccessoriesDiagnosticFinished = false;
					SendBusTestBundle();
				}
        		else if (dialogResult != DialogResult.Cancel)
        		{
					// The test did not finish and was not cancelled, so the stop command is sent
					// here; a cancel already sent it above.
					ExitFromInstallation(tagOperationType.BusTestDiagnostic);
				}
        		
        	}
        	catch (Exception exception)
        	{
        		// Exceptions are logged under this method's name and not rethrown, so a failure
        		// leaves the form open and running.
        		_ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
        	}
		}
		
		/// <summary>
		/// Sends the stop command and value as a single argument under the given operation type, so
		/// the stop is reported as part of that operation.
		/// </summary>
		private void ExitFromInstallation(tagOperationType operation)
        {
        	try
        	{
        		List<object> argsList = new List<object>();
        		BusAccessoriesDiagnosticArgs busAccessoriesDiagnosticArgs = new BusAccessoriesDiagnosticArgs(0, PROG_STOP_COMMAND, PROG_STOP_VALUE);
        		
        		argsList.Add(busAccessoriesDiagnosticArgs);
        		
        		// Any exception raised while firing the request is logged here and goes no
        		// further.
        		FireRequestExecuteEvent(operation, argsList);
        	}
        	catch (Exception exception)
        	{
				_ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
        	}
		}

		/// <summary>
		/// Fills the test view for the device kind chosen in comboBoxBusDeviceType, passing the
		/// bundle on to the populate method for that kind.
		/// </summary>
		private void PopulateTestBusDevice(Bundle bundle)
		{
			try
			{
				// The selected item's Value is cast first to int and then to the accessory enum,
				// so a value with no matching case falls through the switch and nothing is
				// populated.
				switch ((AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories)(int)((DropDownItem)comboBoxBusDeviceType.SelectedItem).Value)
				{
					case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.BusDetector:
						PopulateTestBusDetector(bundle);
						break;
					case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.ZoneExpander:
						PopulateTestZoneExpander(bundle);
						break;
					case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.Siren:
						PopulateTestSiren(bundle);
						break;
					case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.PowerSupply:
						PopulateTestPowerSupply(bundle);
						break;
					case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.Lrt:
						PopulateTestLRT(bundle);
						break;
				}
			}
			catch (Exception exception)
			{
				_ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
			}		
		}
		/// <summary>
		/// Rebuilds the zone expander view whenever another expander is selected.
		/// </summary>
		private void comboBoxBusDeviceZoneExpanderId_SelectedIndexChanged(object sender, EventArgs e)
		{
			PopulateTestZoneExpander();
		}

		/// <summary>
		/// Rebuilds the bus detector rows whenever another detector is selected.
		/// </summary>
		private void comboBoxBusDeviceBusDetectorId_SelectedIndexChanged(object sender, EventArgs e)
		{
			PopulateTestBusDetector();
		}

		/// <summary>
		/// Rebuilds the bus detector rows from the stored values of the selected detector. The
		/// names from parametersCountEachBusDetector are read strictly in order, one per row, so
		/// both methods must add rows in the same order per detector type. For example, SEISM gets
		/// 7 names and 7 rows: label, channel, supply voltage, temperature, signal voltage, noise
		/// level and version.
		/// </summary>
		private void PopulateTestBusDetector()
		{
			try
			{
				// The rows are cleared first so that nothing from the previous detector is left
				// when the method returns early or fails.
				glListViewBusDetector.Items.Clear();

				// The selected item's Value holds the detector number used to build every variant
				// name below.
				int busDetectorNumber = (int)((DropDownItem)comboBoxBusDeviceBusDetectorId.SelectedItem).Value;

				// An empty list means the detector has no bus device set, so the view is left
				// empty.
				List<string> testParameters = parametersCountEachBusDetector(busDetectorNumber);
				// The index serves as the row number and as the position in testParameters.
				// Arguments are evaluated left to right, so in each call the row is read before
				// index++ moves on, which gives row 0 the name at position 0.
				int index = 0;
				if (testParameters.Count == 0)
				{
					return;
				}         		

				// Label And Channel are identity for all bus detector
				SetItemsToBusDetectorGlListView(index, VariantNames.Zone.GetLabel(busDetectorNumber), testParameters[index++]);
				// The channel is row 1 and the supply voltage row 2 for every type, matching the
				// first three names added by parametersCountEachBusDetector.
				SetItemsToBusDetectorGlListView(index, VariantNames.Zone.GetChannel(busDetectorNumber), testParameters[index++]);

				// Supply Voltage is identity for all detector types
				SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorSupplyVoltage(busDetectorNumber), testParameters[index++]);
				// The type string is read again here, not passed in, and Enum.Parse turns it into
				// the case to take.
				string busDeviceType = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.Zone.GetDetectorType(busDetectorNumber)));

				switch ((tagDetectorTypeSerialNumber) Enum.Parse(typeof(tagDetectorTypeSerialNumber), busDeviceType))
				{
					// Types that share a case here read the same variant names. Some of them still
					// get different display names: BDTG3 and BQUG3 show the BWARE AM1 signal text
					// where iDTG3 and iQUG3 show the plain AM1 text.
					case tagDetectorTypeSerialNumber.iQUG2:
					case tagDetectorTypeSerialNumber.BQUG2:
					case tagDetectorTypeSerialNumber.ILun3:
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber), testParameters[index++]);
						break;
					// These three types add two PIR pairs and two Mm pairs. Their display names
					// use the MW1 and MW2 texts, so an MW name is shown beside an Mm value.
					case tagDetectorTypeSerialNumber.ODT15:
					case tagDetectorTypeSerialNumber.ODT50:
					case tagDetectorTypeSerialNumber.WatIN:
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm2Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm2Noise(busDetectorNumber), testParameters[index++]);
						break;
					// DT107 has the longest list: 3 shared rows, 11 rows here and the version row,
					// 15 in all, which matches the 15 names built for it.
					case tagDetectorTypeSerialNumber.DT107:
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir3Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir3Noise(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorAm2Signal(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorAm3Signal(busDetectorNumber), testParameters[index++]);
						break;
					
					// Five rows are added here, so with the 3 shared rows and the version row the
					// list has 9 rows, the same count as iQUG3 below.
					case tagDetectorTypeSerialNumber.iDTG3:
					case tagDetectorTypeSerialNumber.BDTG3:
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber), testParameters[index++]);
						break;
					case tagDetectorTypeSerialNumber.iQUG3:
					case tagDetectorTypeSerialNumber.BQUG3:
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber), testParameters[index++]);
						break;
					// iDTG2 and BDTG2 are the shortest PIR/Mm set here: 3 shared rows, 4 rows in
					// this case and the version row, 8 in all.
					case tagDetectorTypeSerialNumber.iDTG2:
					case tagDetectorTypeSerialNumber.BDTG2:
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber), testParameters[index++]);
						break;
					case tagDetectorTypeSerialNumber.OPR12:
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm2Level(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorMm2Noise(busDetectorNumber), testParameters[index++]);
						break;
					// Seismic detectors show temperature, signal voltage and noise level in place
					// of PIR and Mm rows.
					case tagDetectorTypeSerialNumber.SEISM:
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorSeismicTemperature(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorSeismicSignalVoltage(busDetectorNumber), testParameters[index++]);
						SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorSeismicNoiseLevel(busDetectorNumber), testParameters[index++]);
						break;
					// An unknown type is only logged as a warning, and the version row is still
					// tried after the switch.
					default:
						{
							_ralnotixLoggingClass.ApplLog.Warning(string.Format("Bus detector type {0} is not legal",busDeviceType), FunctionName(MethodBase.GetCurrentMethod().Name));
							break;
						}
				}

				// The index is not advanced here, because the version row is the last and is read
				// at the current position. For iQUG2 this is position 7, the last of its 8 names.
				SetItemsToBusDetectorGlListView(index, VariantNames.Diagnostics.BusDetectorVersion(busDetectorNumber), testParameters[index]);

			}
			catch (Exception exception)
			{
				_ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
			}		
		}
		/// <summary>
		/// Appends one row made of two sub items: the display name from testName, then a linkage
		/// built from the row number and the stored value that commandName is looked up by in
		/// _screenBankStorage. The sub items are added in this order, so the name comes first and
		/// the linkage second.
		/// </summary>
		private void SetItemsToBusDetectorGlListView(int row, string commandName, string testName)
		{
			try 
			{
				
				GLVItem busZoneExpanderItem = new GLVItem();
				
				GLVSubItem busZoneExpanderSubItem = new GLVSubItem(testName);					// test parameter name
				busZoneExpanderItem.SubItems.Add(busZoneExpanderSubItem);
				
				// The row passed in is given to Linkage along with the stored item, so it must
				// equal the position the row will take in the list.
				GLVSubItem busZoneExpanderLinkageSubItem = Linkage(4, row, 1, _screenBankStorage.GetItem(commandName));
				busZoneExpanderItem.SubItems.Add(busZoneExpanderLinkageSubItem);
				
				glListViewBusDetector.Items.Add(busZoneExpanderItem);
			} 
			catch (Exception exception) 
			{
				_ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}
		/// <summary>
		/// Builds the same two-part row as SetItemsToBusDetectorGlListView, but takes the
		/// VariantItem directly and does not look it up in _screenBankStorage.
		/// </summary>
		private void SetItemsToBusDetectorGlListViewFromBundle(int row, VariantItem variantItem, string testName)
		{
			try 
			{
				
				GLVItem busZoneExpanderItem = new GLVItem();
				
				GLVSubItem busZoneExpanderSubItem = new GLVSubItem(testName);					// test parameter name
				busZoneExpanderItem.SubItems.Add(busZoneExpanderSubItem);
				
				// The linkage is built from the given item, so the row shows whatever item the
				// caller supplies.
				GLVSubItem busZoneExpanderLinkageSubItem = Linkage(4, row, 1, variantItem);
				busZoneExpanderItem.SubItems.Add(busZoneExpanderLinkageSubItem);
				
				glListViewBusDetector.Items.Add(busZoneExpanderItem);
			} 
			catch (Exception exception) 
			{
				_ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}
        /// <summary>
        /// This function returns the test parameter names of one bus detector.
		/// The list is empty when no bus device is set for the detector.
        /// </summary>
        /// <param name="busDetectorNumber"></param>
        /// <returns></returns>
        private List<string> parametersCountEachBusDetector(int busDetectorNumber)
		{
			// The list is created before the try block, so any exception still returns the names
			// added so far.
			List<string> parameters = new List<string>();
			try
			{
				// The type is read from the stored detector-type item of this detector, the same
				// way PopulateTestBusDetector reads it.
				VariantItem busDetectorItem = _screenBankStorage.GetItem(VariantNames.Zone.GetDetectorType(busDetectorNumber));
				string busDeviceType = _screenAssistant.GetBusDeviceType(busDetectorItem);
				// The type is trimmed before the comparison, so padding around the not-exist value
				// still counts as no device. If the type is null, Trim throws, and the catch
				// returns the empty list.
				if(busDeviceType.Trim() == BUS_DEVICE_NOT_EXIST)
				{
					return parameters;
				}
				// The label and channel names are added before the type is parsed. If the type
				// string is not an enum name, Enum.Parse throws and the list keeps only these two
				// names.
				parameters.Add(Properties.Resources.BUS_DETECTOR_LABEL_TEXT);
				parameters.Add(Properties.Resources.BUS_DETECTOR_CHANNEL_TEXT);
				// Each case adds the supply voltage name first and its own names after it, and the
				// version name follows the switch. The counts are 8 for iQUG2, BQUG2, ILun3, iDTG2
				// and BDTG2; 12 for the ODT and WatIN types; 15 for DT107; 9 for the DTG3 and QUG3
				// types; 10 for OPR12; and 7 for SEISM.
				switch ((tagDetectorTypeSerialNumber) Enum.Parse(typeof(tagDetectorTypeSerialNumber), busDeviceType))
				{
					case tagDetectorTypeSerialNumber.iQUG2:
					case tagDetectorTypeSerialNumber.BQUG2:
					case tagDetectorTypeSerialNumber.ILun3:
						parameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_NOISE_TEXT);
						break;
					case tagDetectorTypeSerialNumber.ODT15:
					case tagDetectorTypeSerialNumber.ODT50:
					case tagDetectorTypeSerialNumber.WatIN:
						parameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_MW2_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_MW2_NOISE_TEXT);
						break;
					case tagDetectorTypeSerialNumber.DT107:
						parameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR3_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR3_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_AM1_SIGNAL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_AM2_SIGNAL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_AM3_SIGNAL_TEXT);
						break;
					// iDTG3 and BDTG3 have cases of their own only because their last AM1 display
					// text differs; their other names are the same.
					case tagDetectorTypeSerialNumber.iDTG3:
						parameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_AM1_SIGNAL_TEXT);
						break;
					case tagDetectorTypeSerialNumber.BDTG3:
						parameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_BWARE_AM1_SIGNAL_TEXT);
						break;
					// iQUG3 and BQUG3 are split for the same reason: only the AM1 text differs, as
					// with the DTG3 pair.
					case tagDetectorTypeSerialNumber.iQUG3:
						parameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_AM1_SIGNAL_TEXT);
						break;
					case tagDetectorTypeSerialNumber.BQUG3:
						parameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR2_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_BWARE_AM1_SIGNAL_TEXT);
						break;
					case tagDetectorTypeSerialNumber.iDTG2:
					case tagDetectorTypeSerialNumber.BDTG2:
						parameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
						break;
					case tagDetectorTypeSerialNumber.OPR12:
						parameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_PIR1_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_MW1_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_MW1_NOISE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_MW2_LEVEL_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_MW2_NOISE_TEXT);
						break;
					// For SEISM the supply voltage name is followed by three seismic names, so the
					// list has 7 names.
					case tagDetectorTypeSerialNumber.SEISM:
						parameters.Add(Properties.Resources.BUS_DETECTOR_SUPPLY_VOLTAGE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_SEISMIC_TEMPERATURE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_SEISMIC_SIGNAL_VOLTAGE_TEXT);
						parameters.Add(Properties.Resources.BUS_DETECTOR_SEISMIC_NOISE_LEVEL_TEXT);
						break;
					// An unknown type is logged as an error and gets no supply voltage name, so
					// the list ends with label, channel and version.
					default:
						{
							_ralnotixLoggingClass.ApplLog.Error(string.Format("Bus detector type {0} is not legal",busDeviceType), FunctionName(MethodBase.GetCurrentMethod().Name));
							break;
						}
				}
				// The version name always goes last when the switch completes, because
				// PopulateTestBusDetector reads it at the final position.
				parameters.Add(Properties.Resources.BUS_DETECTOR_VERSION_TEXT);
			}
			catch (Exception exception)
			{
				_ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			// Returns the names built so far: the full list normally, or the names added before
			// the point where an exception was caught.
			return parameters;
		}
		
	}
}
