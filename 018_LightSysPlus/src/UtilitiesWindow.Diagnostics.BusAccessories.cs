/*
 * Runs the bus-accessory diagnostics and shows their results for this window. Each test handler
 * queues BusAccessoriesDiagnosticArgs in an execute request, blocks on a modal
 * ExecutingOperationsWindow, and then does one of two things. If the user cancelled, it raises a
 * Cancel request; if BusAccessoriesDiagnosticFinished is set, it clears the flag and asks for the
 * matching results bundle. The bus zone expander button instead requests a version bundle
 * directly, without a modal wait. Incoming bundles go to PopulateTestBusDevice, which picks a
 * per-device populate method from the device-type combo. PopulateTestBusDetector rebuilds the
 * detector list from stored items, using a row layout chosen by detector type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using LightSysPlus.AccessoriesRegularExpression;
using LightSysPlus.Properties;
namespace LightSysPlus
{
    public partial class DiagnisticsWindow : FormEx
    {
        /// <summary>
        /// Reads the expander ID by converting the combo's Text, not its selected item. Empty or
        /// non-numeric text makes Convert.ToInt32 throw FormatException, which the catch below
        /// logs, so no request is raised. The same ID selects both the start-diagnostic item and
        /// the stored expander type added to the args.
        /// </summary>
        private void buttonOrangeBusDeviceZoneExpander_Click(object sender, EventArgs e)
        {
            try
            {
                List<object> items = new List<object>();
                int diagnosticCountType = Convert.ToInt32(comboBoxBusDeviceZoneExpanderId.Text);

                BusAccessoriesDiagnosticArgs data = new BusAccessoriesDiagnosticArgs(diagnosticCountType, VariantNames.Diagnostics.ZoneExpanderStartDiagnostic);

                //Add the type of zone expander to get the type of diag required
                data.list.Add(_screenBankStorage.GetItem(VariantNames.ZoneExpander.GetZoneExpanderType(diagnosticCountType)));
                items.Add(data);

                // The execute request is raised before the dialog is shown. ShowDialog then blocks
                // this handler until the window closes, and its result is the only sign of whether
                // the user cancelled.
                FireRequestExecuteEvent(tagOperationType.ZoneExpanderDiagnostic, items);

                ExecutingOperationsWindow execWin = new ExecutingOperationsWindow(this, "");
                DialogResult result = execWin.ShowDialog();
                // Forms shown with ShowDialog are not disposed when closed, so the window is
                // disposed explicitly once its result has been read.
                execWin.Dispose();

                // The cancel test and the finished-flag test are separate ifs. A run that was
                // cancelled but still set the flag therefore raises both the Cancel request and
                // the results request.
                if (result == DialogResult.Cancel)
                {
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    ExMessageBox.Show(LightSysPlus.Properties.Resources.OPERATION_CANCEL_TEXT, LightSysPlus.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                if (BusAccessoriesDiagnosticFinished)
                {
                    // The flag is cleared before the results are requested, so a later diagnostic
                    // starts from false and a single finish triggers at most one
                    // SendZoneExpanderBundle call.
                    BusAccessoriesDiagnosticFinished = false;
                    SendZoneExpanderBundle(diagnosticCountType);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Unlike the other buttons, this one starts no execute operation and shows no progress
        /// window. It builds a receive-direction LightSys bundle carrying the version item for the
        /// selected ID and raises it at once. A null selection or a non-int Value throws and is
        /// logged by the catch.
        /// </summary>
        private void buttonOrangeBusDeviceBusZoneExpander_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem is cast to DropDownItem and its Value is unboxed to int. Any other
                // boxed type throws InvalidCastException.
                int diagnosticCountType = (int)((DropDownItem)comboBoxBusDeviceBusZoneExpanderId.SelectedItem).Value;

                // BundleAttributeBusDeviceTest tags the bundle. PopulateTestBusDevice handles
                // incoming bundles by the device type currently selected in comboBoxBusDeviceType.
                Bundle bndl = Bundle.Generate(
                    this
                    , BundleAttributeBusDeviceTest
                    , tagProtocol.LightSys
                    , tagOperationDirection.Receive);

                bndl.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusZoneExpanderVersion(diagnosticCountType)));
                FireRequestBundleEvent(bndl);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Follows the same start, wait, cancel and results sequence as the zone expander handler.
        /// It takes the detector ID from the selected DropDownItem and adds no device-type item to
        /// the args.
        /// </summary>
        private void buttonOrangeTestBusDeviceBusDetector_Click(object sender, EventArgs e)
        {
            try
            {
                List<object> items = new List<object>();
                int diagnosticCountType = (int)((DropDownItem)comboBoxBusDeviceBusDetectorId.SelectedItem).Value;

                BusAccessoriesDiagnosticArgs data = new BusAccessoriesDiagnosticArgs(diagnosticCountType, VariantNames.Diagnostics.BusDetectorStartDiagnostic);
                items.Add(data);

                FireRequestExecuteEvent(tagOperationType.BusDetectorDiagnostic, items);

                ExecutingOperationsWindow execWin = new ExecutingOperationsWindow(this, "");
                DialogResult result = execWin.ShowDialog();
                execWin.Dispose();

                if (result == DialogResult.Cancel)
                {
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    ExMessageBox.Show(LightSysPlus.Properties.Resources.OPERATION_CANCEL_TEXT, LightSysPlus.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                if (BusAccessoriesDiagnosticFinished)
                {
                    BusAccessoriesDiagnosticFinished = false;
                    // The ID captured before the dialog opened is reused here, so results are
                    // requested for the detector that was tested even if the combo changed
                    // meanwhile.
                    SendBusDetectorBundle(diagnosticCountType);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// The bus test is wrapped in programming mode. A program-start command with value "1" is
        /// queued ahead of the start-diagnostic item, and the stop command is sent on cancel or
        /// when no result arrives.
        /// </summary>
        private void buttonOrangeTestBusTest_Click(object sender, EventArgs e)
        {
            try
            {
                List<object> items = new List<object>();

                // The first args object is already in the list when data is reassigned below, so
                // both objects travel in the request, start command first.
                BusAccessoriesDiagnosticArgs data = new BusAccessoriesDiagnosticArgs(0, PROG_START_COMMAND, "1");
                items.Add(data);

                // The device version decides which start item is used. Decimal comparison is
                // exact: a version of 2.00000004 takes the StartBusTest branch, while 2.00000003
                // takes BusTestStartDiagnostic.
                if (_screenDeviceVer >= 2.00000004m)
                {
                    data = new BusAccessoriesDiagnosticArgs(0, VariantNames.Diagnostics.StartBusTest);
                }
                else
                {
                    data = new BusAccessoriesDiagnosticArgs(0, VariantNames.Diagnostics.BusTestStartDiagnostic);
                }

                items.Add(data);

                FireRequestExecuteEvent(tagOperationType.BusTestDiagnostic, items);

                ExecutingOperationsWindow execWin = new ExecutingOperationsWindow(this, "");
                DialogResult result = execWin.ShowDialog();
                execWin.Dispose();

                if (result == DialogResult.Cancel)
                {
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    ExMessageBox.Show(LightSysPlus.Properties.Resources.OPERATION_CANCEL_TEXT, LightSysPlus.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // After a cancel, a program-stop request follows the Cancel request, so the
                    // device is taken out of programming mode in that order.
                    ExitFromInstallation(tagOperationType.BusTestDiagnostic);
                }

                if (BusAccessoriesDiagnosticFinished)
                {
                    BusAccessoriesDiagnosticFinished = false;
                    // The same version test as at the start picks the results mechanism. The start
                    // item and the results request must come from the same side of the threshold,
                    // so a change to one comparison must be made to both.
                    if (_screenDeviceVer >= 2.00000004m)
                    {
                        SendBusTestBundleNewMechanism();
                    }
                    else
                    {
                        SendBusTestBundle();
                    }                    
                }
                else if (result != DialogResult.Cancel)
                {
                    // The programming stop is sent here only when no result arrived and the cancel
                    // branch has not sent it. When results are requested, this method sends no stop.
                    ExitFromInstallation(tagOperationType.BusTestDiagnostic);
                }                
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Raises a single execute request carrying PROG_STOP_COMMAND with value "2". It uses the
        /// caller's operation type, not tagOperationType.Cancel. Any exception is logged and not
        /// rethrown.
        /// </summary>
        private void ExitFromInstallation(tagOperationType operation)
        {
            try
            {
                List<object> items = new List<object>();

                BusAccessoriesDiagnosticArgs data = new BusAccessoriesDiagnosticArgs(0, PROG_STOP_COMMAND, "2");
                items.Add(data);

                FireRequestExecuteEvent(operation, items);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Dispatches a received bundle by the value selected in comboBoxBusDeviceType, not by
        /// anything inside the bundle. A type with no case falls to default and leaves every list
        /// unchanged. A null selection throws and is logged.
        /// </summary>
        private void PopulateTestBusDevice(Bundle bundle)
        {
            try
            {
                switch ((AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories)((DropDownItem)comboBoxBusDeviceType.SelectedItem).Value)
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
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.DoorOpener:
                        PopulateTestDoorOpener(bundle);
                        break;
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.OutputExpander:
                        PopulateTestOutputExpander(bundle);
                        break;

                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticBusDeviceAccessories.BusZoneExpander:
                        PopulateTestBusZoneExpander(bundle);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// A change of selection rebuilds the zone expander view through the parameterless
        /// overload, which does not depend on a received bundle.
        /// </summary>
        private void comboBoxBusDeviceZoneExpanderId_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateTestZoneExpander();
        }

        private void comboBoxBusDeviceBusZoneExpanderId_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateTestBusZoneExpander();
        }

        /// <summary>
        /// Refreshes the detector list for the newly selected ID through the parameterless
        /// PopulateTestBusDetector.
        /// </summary>
        private void comboBoxBusDeviceBusDetectorId_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateTestBusDetector();
        }

        /// <summary>
        /// Rebuilds the detector list for the selected ID. The labels come from
        /// parametersCountEachBusDetector and the values come from storage, one row per label, in
        /// order. The list is cleared first, so repeated calls never pile up rows.
        /// </summary>
        private void PopulateTestBusDetector()
        {
            try
            {
                ((GlacialListView)glListViewBusDetector).Items.Clear();

                int diagnosticCountType = (int)((DropDownItem)comboBoxBusDeviceBusDetectorId.SelectedItem).Value;
                // Labels are consumed positionally, so this list's order must match the row order
                // written below for the detector type.
                List<string> parametersCount = parametersCountEachBusDetector(diagnosticCountType);

                int offsetRow = 0;
                // An empty label list leaves the list view empty, because the clear above has
                // already run.
                if (parametersCount.Count == 0) return;

                GLVItem item = new GLVItem();

                // Each call post-increments offsetRow, so the row index and the label index stay
                // equal. Three shared rows fill indices 0 to 2 before the type-specific rows.
                SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Zone.GetLabel(diagnosticCountType), parametersCount[offsetRow++]);
                SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Zone.GetChannel(diagnosticCountType), parametersCount[offsetRow++]);
                SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorSupplyVoltage(diagnosticCountType), parametersCount[offsetRow++]);

                // The detector type is read from stored settings for this ID, not from the device.
                // GetBusDeviceType turns it into a string for Enum.Parse. A string that is not a
                // member name throws ArgumentException, which is logged with only the first three
                // rows shown.
                string secondHexa = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.Zone.GetDetectorType(diagnosticCountType)));

                // Enum.Parse also accepts numeric strings. Such a value parses even when no member
                // matches and then reaches the default branch.
                tagDetectorTypeSerialNumber detector = (tagDetectorTypeSerialNumber)Enum.Parse(typeof(tagDetectorTypeSerialNumber), secondHexa);
                switch (detector)
                {
                    case tagDetectorTypeSerialNumber.iQUG2:
                    case tagDetectorTypeSerialNumber.BQUG2:
                    case tagDetectorTypeSerialNumber.ILun3:
                        // For iQUG2, BQUG2 and ILun3, rows 3 to 6 are added, so the version lands
                        // on row 7 and the label list needs at least 8 entries.
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir1Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir1Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir2Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir2Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        break;
                    case tagDetectorTypeSerialNumber.ODT15:
                    case tagDetectorTypeSerialNumber.ODT50:
                    case tagDetectorTypeSerialNumber.WatIN:
                        // Eight rows, 3 to 10, are added here, putting the version on row 11. Too
                        // short a label list throws ArgumentOutOfRangeException, and the catch
                        // leaves the rows added so far visible.
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir1Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir1Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir2Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir2Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorMm1Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorMm1Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorMm2Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorMm2Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        break;
                    case tagDetectorTypeSerialNumber.DT107:
                        // DT107 has the longest layout, with eleven type rows at 3 to 13 and the
                        // version at 14, so it needs 15 labels.
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir1Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir1Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir2Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir2Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir3Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir3Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorMm1Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorMm1Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorAm1Signal(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorAm2Signal(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorAm3Signal(diagnosticCountType), parametersCount[offsetRow++]);

                        break;
                    case tagDetectorTypeSerialNumber.iDTG3:
                    case tagDetectorTypeSerialNumber.BDTG3:
                        // iDTG3 and BDTG3 add rows 3 to 7, which puts the version at 8.
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir1Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir1Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorMm1Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorMm1Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorAm1Signal(diagnosticCountType), parametersCount[offsetRow++]);
                        break;
                    case tagDetectorTypeSerialNumber.iQUG3:
                    case tagDetectorTypeSerialNumber.BQUG3:
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir1Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir1Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir2Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir2Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorAm1Signal(diagnosticCountType), parametersCount[offsetRow++]);
                        break;
                    case tagDetectorTypeSerialNumber.iDTG2:
                    case tagDetectorTypeSerialNumber.BDTG2:
                        // iDTG2 and BDTG2 add rows 3 to 6, which puts the version at 7.
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir1Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir1Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorMm1Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorMm1Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        break;
                    case tagDetectorTypeSerialNumber.OPR12:
                        // OPR12 adds rows 3 to 8, which puts the version at 9.
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir1Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorPir1Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorMm1Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorMm1Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorMm2Level(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorMm2Noise(diagnosticCountType), parametersCount[offsetRow++]);
                        break;
                    case tagDetectorTypeSerialNumber.SEISM:

                        // SEISM adds rows 3 to 5, which puts the version at 6.
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorSeismicTemperature(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorSeismicSignalVoltage(diagnosticCountType), parametersCount[offsetRow++]);
                        SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorSeismicNoiseLevel(diagnosticCountType), parametersCount[offsetRow++]);
                        break;
                    default:
                        // A parsed type with no case only logs a warning. The version row is still
                        // added at index 3, right after the shared rows.
                        _ralnotixLoggingClass.ApplLog.Warning(String.Format("Bus detector type {0} is not legal", secondHexa), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        break;
                }

                // The version row uses offsetRow without incrementing, so it is always the last
                // row and reads the label at that same index.
                SetItemsToBusDetectorGlListView(offsetRow, VariantNames.Diagnostics.BusDetectorVersion(diagnosticCountType), parametersCount[offsetRow]);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }


        /// <summary>
        /// commandName is the storage key for the value cell and testName is the displayed label.
        /// The label goes in the first sub-item. The second sub-item is the Linkage result for the
        /// stored item and the given row. Callers pass rows in adding order after a clear, so row
        /// matches the item's final position.
        /// </summary>
        private void SetItemsToBusDetectorGlListView(int row, string commandName, string testName)
        {
            try
            {
                GLVItem item = new GLVItem();
                GLVSubItem testSubItem = new GLVSubItem(testName);
                item.SubItems.Add(testSubItem);

                // The stored item is looked up by name at display time, so the row shows whatever
                // the bank storage holds when the list is rebuilt.
                GLVSubItem linkSubItem = Linkage(4, row, 1, _screenBankStorage.GetItem(commandName));
                item.SubItems.Add(linkSubItem);

                ((GlacialListView)glListViewBusDetector).Items.Add(item);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Builds the same two-column row as SetItemsToBusDetectorGlListView, but links a
        /// VariantItem supplied by the caller instead of looking one up in storage by name.
        /// Failures are logged and the row is skipped.
        /// </summary>
        private void SetItemsToBusDetectorGlListViewFromBundle(int row, VariantItem variantItem, string testName)
        {
            try
            {
                GLVItem item = new GLVItem();
                GLVSubItem testSubItem = new GLVSubItem(testName);
                item.SubItems.Add(testSubItem);

                GLVSubItem linkSubItem = Linkage(4, row, 1, variantItem);
                item.SubItems.Add(linkSubItem);

                ((GlacialListView)glListViewBusDetector).Items.Add(item);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
