/*
 * Validates a report-codes glacial list view when it raises Validating. GetLeadByGlacialListView
 * maps the list to a lead, and the lead decides which cells are checked. For each checked cell,
 * _assistant reads the value and judges it, and Validator.SetColor marks the cell as valid or
 * invalid. The results are combined so that one failing cell cancels validation, which keeps focus
 * on the list. The lead branches differ only in which cells they skip and, for LEAD_MISC, in
 * passing an edit-mode flag; an unknown lead is logged and counts as invalid, and any exception is
 * logged and swallowed.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using TeldaNix.Configuration.Services;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using System.Windows.Forms;

namespace Agility
{
    /// <summary>
    /// class ReportCodesWindow - for managing ReportCodes.
    /// </summary>
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        #region Events

        /// <summary>
        /// Glacial list view validating event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGlacialListViewValidating(object sender,
                                                 CancelEventArgs e)
        {
            // The whole handler runs inside one try so a failure anywhere is logged rather than
            // thrown out of the Validating event; because e.Cancel is only set near the end, an
            // exception leaves it as it was on entry.
            try
            {
                // The handler assumes it is attached only to GLListView controls; any other sender
                // throws InvalidCastException here, which the catch below logs, and validation
                // then does not cancel.
                GLListView reportCodesListView = (GLListView) sender;

                // The lead selects which branch below validates the rows and is also passed to
                // _assistant.Validate, so the same row and column numbers can mean different
                // checks for different leads.
                int
                    lead = this.GetLeadByGlacialListView(reportCodesListView);

                // Starts true and can only be cleared, so an empty list, with no rows to visit,
                // passes validation and never cancels.
                bool
                    isValid = true;

                // Only this branch passes an edit-mode flag to Validator.SetColor; the other
                // branches use the two-argument overload.
                if (lead == LEAD_MISC)
                {
                    // Every row is visited even after a failure has been found, so every invalid
                    // cell gets coloured, not just the first one.
                    foreach (GLVItem item in
                             reportCodesListView.Items)
                    {
                        // The row's position, found by IndexOf, is the row number handed to
                        // _assistant.Validate, so validation rules are keyed by where a row sits
                        // in the list.
                        int
                            iItemIndex = reportCodesListView.Items.IndexOf(item);

                        foreach (GLVSubItem subItem in
                                 item.SubItems)
                        {
                            // The column position is found the same way and is what the skip tests
                            // below compare against.
                            int
                                iIndex = item.SubItems.IndexOf(subItem);

                            // Column 0 is never validated or recoloured in any branch; it keeps
                            // whatever colour it already had.
                            if (iIndex != 0)
                            {
                                // _assistant turns the cell into a value first, so Validate judges
                                // that value rather than the sub-item itself.
                                object
                                    value = _assistant.GetSubItemValue(subItem);

                                // Validate receives the lead, row, column and value; for example,
                                // row 2 with cells [label, a, b] leads to the calls
                                // Validate(LEAD_MISC, 2, 1, a) and Validate(LEAD_MISC, 2, 2, b).
                                bool
                                    subItemIsValid = _assistant.Validate(lead,
                                                                         iItemIndex,
                                                                         iIndex,
                                                                         value);

                                // Because subItemIsValid has already been computed, &= only folds
                                // it in: for results false then true, isValid goes true & false =
                                // false and then false & true = false, so one failure is enough to
                                // fail the whole list.
                                isValid &= subItemIsValid;

                                // A column the list reports as read-only gives false here, so
                                // SetColor is told that the cell is not in edit mode.
                                bool
                                    i_bEditMode = ! reportCodesListView.IsReadOnlyColumn(iIndex);

                                // The colour is set for valid cells too, so a cell that was marked
                                // invalid earlier is recoloured once its value passes.
                                Validator.SetColor(subItem,
                                                   subItemIsValid,
                                                   i_bEditMode);
                            }
                        }
                    }
                }
                else if (lead == LEAD_EMERGENCY)
                {
                    // This is the same row and column walk as above, except that two specific
                    // cells are skipped.
                    foreach (GLVItem item in
                             reportCodesListView.Items)
                    {
                        int
                            iItemIndex = reportCodesListView.Items.IndexOf(item);

                        foreach (GLVSubItem subItem in
                                 item.SubItems)
                        {
                            int
                                iIndex = item.SubItems.IndexOf(subItem);

                            if (iIndex != 0)
                            {
                                // Column 2 of rows 5 and 6 is neither validated nor recoloured, so
                                // whatever those cells contain cannot fail validation for this
                                // lead.
                                if (iItemIndex == 5 &&
                                    iIndex == 2)
                                {
                                    // intentionally left blank
                                }
                                else if (iItemIndex == 6 &&
                                         iIndex == 2)
                                {
                                    // intentionally left blank
                                }
                                else
                                {
                                    // Every other non-zero cell is read and validated exactly as
                                    // in the other branches.
                                    object
                                        value = _assistant.GetSubItemValue(subItem);

                                    bool
                                        subItemIsValid = _assistant.Validate(lead,
                                                                             iItemIndex,
                                                                             iIndex,
                                                                             value);

                                    isValid &= subItemIsValid;

                                    // The two-argument SetColor is used here, so no edit-mode flag
                                    // is passed for this lead.
                                    Validator.SetColor(subItem,
                                                       subItemIsValid);
                                }
                            }
                        }
                    }
                }
                else if (lead == LEAD_MAIN_TROUBLE)
                {
                    // This branch has no skipped cells beyond column 0; each remaining cell is
                    // validated, folded into isValid and coloured.
                    foreach (GLVItem item in
                             reportCodesListView.Items)
                    {
                        int
                            iItemIndex = reportCodesListView.Items.IndexOf(item);

                        foreach (GLVSubItem subItem in
                                 item.SubItems)
                        {
                            int
                                iIndex = item.SubItems.IndexOf(subItem);

                            if (iIndex != 0)
                            {
                                object
                                    value = _assistant.GetSubItemValue(subItem);

                                bool
                                    subItemIsValid = _assistant.Validate(lead,
                                                                         iItemIndex,
                                                                         iIndex,
                                                                         value);

                                isValid &= subItemIsValid;

                                Validator.SetColor(subItem,
                                                   subItemIsValid);
                            }
                        }
                    }
                }
                else if (lead == LEAD_USERS)
                {
                    // This branch validates the rows with a wider skip than the others.
                    foreach (GLVItem item in
                             reportCodesListView.Items)
                    {
                        int
                            iItemIndex = reportCodesListView.Items.IndexOf(item);

                        foreach (GLVSubItem subItem in
                                 item.SubItems)
                        {
                            int
                                iIndex = item.SubItems.IndexOf(subItem);

                            // Columns 0 and 1 are both skipped here, so for this lead validation
                            // and colouring start at column 2.
                            if (iIndex != 0 &&
                                iIndex != 1)
                            {
                                object
                                    value = _assistant.GetSubItemValue(subItem);

                                bool
                                    subItemIsValid = _assistant.Validate(lead,
                                                                         iItemIndex,
                                                                         iIndex,
                                                                         value);

                                isValid &= subItemIsValid;

                                Validator.SetColor(subItem,
                                                   subItemIsValid);
                            }
                        }
                    }
                }
                else if (lead == LEAD_ARM_DISARM)
                {
                    // In this branch column 2 is skipped on some rows only.
                    foreach (GLVItem item in
                             reportCodesListView.Items)
                    {
                        int
                            iItemIndex = reportCodesListView.Items.IndexOf(item);

                        foreach (GLVSubItem subItem in
                                 item.SubItems)
                        {
                            int
                                iIndex = item.SubItems.IndexOf(subItem);

                            if (iIndex != 0)
                            {
                                // Column 2 is skipped for rows 3 to 6 only; for example, row 4
                                // column 2 is left untouched, while row 2 column 2 and row 4
                                // column 1 are still validated.
                                if (iIndex == 2 &&
                                    (iItemIndex == 4 ||
                                     iItemIndex == 3 ||
                                     iItemIndex == 6 ||
                                     iItemIndex == 5))
                                {
                                    // intentionally left blank
                                }
                                else
                                {
                                    // Any cell that reaches this point is validated and coloured
                                    // in the usual way.
                                    object
                                        value = _assistant.GetSubItemValue(subItem);

                                    bool
                                        subItemIsValid = _assistant.Validate(lead,
                                                                             iItemIndex,
                                                                             iIndex,
                                                                             value);

                                    isValid &= subItemIsValid;

                                    Validator.SetColor(subItem,
                                                       subItemIsValid);
                                }
                            }
                        }
                    }
                }
                else if (lead == LEAD_DETECTORS)
                {
                    // This branch checks every column except 0, with the same read, validate, fold
                    // and colour steps.
                    foreach (GLVItem item in
                             reportCodesListView.Items)
                    {
                        int
                            iItemIndex = reportCodesListView.Items.IndexOf(item);

                        foreach (GLVSubItem subItem in
                                 item.SubItems)
                        {
                            int
                                iIndex = item.SubItems.IndexOf(subItem);

                            if (iIndex != 0)
                            {
                                object
                                    value = _assistant.GetSubItemValue(subItem);

                                bool
                                    subItemIsValid = _assistant.Validate(lead,
                                                                         iItemIndex,
                                                                         iIndex,
                                                                         value);

                                isValid &= subItemIsValid;

                                Validator.SetColor(subItem,
                                                   subItemIsValid);
                            }
                        }
                    }
                }
                else if (lead == LEAD_DETECTORS_OTHER)
                {
                    // This branch checks every column except 0, with the same read, validate, fold
                    // and colour steps.
                    foreach (GLVItem item in
                             reportCodesListView.Items)
                    {
                        int
                            iItemIndex = reportCodesListView.Items.IndexOf(item);

                        foreach (GLVSubItem subItem in
                                 item.SubItems)
                        {
                            int
                                iIndex = item.SubItems.IndexOf(subItem);

                            if (iIndex != 0)
                            {
                                object
                                    value = _assistant.GetSubItemValue(subItem);

                                bool
                                    subItemIsValid = _assistant.Validate(lead,
                                                                         iItemIndex,
                                                                         iIndex,
                                                                         value);

                                isValid &= subItemIsValid;

                                Validator.SetColor(subItem,
                                                   subItemIsValid);
                            }
                        }
                    }
                }
                else if (lead == LEAD_KEYPAD)
                {
                    // This branch checks every column except 0, with the same read, validate, fold
                    // and colour steps.
                    foreach (GLVItem item in
                             reportCodesListView.Items)
                    {
                        int
                            iItemIndex = reportCodesListView.Items.IndexOf(item);

                        foreach (GLVSubItem subItem in
                                 item.SubItems)
                        {
                            int
                                iIndex = item.SubItems.IndexOf(subItem);

                            if (iIndex != 0)
                            {
                                object
                                    value = _assistant.GetSubItemValue(subItem);

                                bool
                                    subItemIsValid = _assistant.Validate(lead,
                                                                         iItemIndex,
                                                                         iIndex,
                                                                         value);

                                isValid &= subItemIsValid;

                                Validator.SetColor(subItem,
                                                   subItemIsValid);
                            }
                        }
                    }
                }
                else if (lead == LEAD_SIREN)
                {
                    // This branch checks every column except 0, with the same read, validate, fold
                    // and colour steps.
                    foreach (GLVItem item in
                             reportCodesListView.Items)
                    {
                        int
                            iItemIndex = reportCodesListView.Items.IndexOf(item);

                        foreach (GLVSubItem subItem in
                                 item.SubItems)
                        {
                            int
                                iIndex = item.SubItems.IndexOf(subItem);

                            if (iIndex != 0)
                            {
                                object
                                    value = _assistant.GetSubItemValue(subItem);

                                bool
                                    subItemIsValid = _assistant.Validate(lead,
                                                                         iItemIndex,
                                                                         iIndex,
                                                                         value);

                                isValid &= subItemIsValid;

                                Validator.SetColor(subItem,
                                                   subItemIsValid);
                            }
                        }
                    }
                }
                else if (lead == LEAD_KEYFOB)
                {
                    // This branch checks every column except 0, with the same read, validate, fold
                    // and colour steps.
                    foreach (GLVItem item in
                             reportCodesListView.Items)
                    {
                        int
                            iItemIndex = reportCodesListView.Items.IndexOf(item);

                        foreach (GLVSubItem subItem in
                                 item.SubItems)
                        {
                            int
                                iIndex = item.SubItems.IndexOf(subItem);

                            if (iIndex != 0)
                            {
                                object
                                    value = _assistant.GetSubItemValue(subItem);

                                bool
                                    subItemIsValid = _assistant.Validate(lead,
                                                                         iItemIndex,
                                                                         iIndex,
                                                                         value);

                                isValid &= subItemIsValid;

                                Validator.SetColor(subItem,
                                                   subItemIsValid);
                            }
                        }
                    }
                }
                else if (lead == LEAD_IOEXPANDER)
                {
                    // This branch checks every column except 0, with the same read, validate, fold
                    // and colour steps.
                    foreach (GLVItem item in
                             reportCodesListView.Items)
                    {
                        int
                            iItemIndex = reportCodesListView.Items.IndexOf(item);

                        foreach (GLVSubItem subItem in
                                 item.SubItems)
                        {
                            int
                                iIndex = item.SubItems.IndexOf(subItem);

                            if (iIndex != 0)
                            {
                                object
                                    value = _assistant.GetSubItemValue(subItem);

                                bool
                                    subItemIsValid = _assistant.Validate(lead,
                                                                         iItemIndex,
                                                                         iIndex,
                                                                         value);

                                isValid &= subItemIsValid;

                                Validator.SetColor(subItem,
                                                   subItemIsValid);
                            }
                        }
                    }
                }
                else if (lead == LEAD_REPEATER)
                {
                    // This is the last known lead; it checks every column except 0 and follows the
                    // same steps.
                    foreach (GLVItem item in
                             reportCodesListView.Items)
                    {
                        int
                            iItemIndex = reportCodesListView.Items.IndexOf(item);

                        foreach (GLVSubItem subItem in
                                 item.SubItems)
                        {
                            int
                                iIndex = item.SubItems.IndexOf(subItem);

                            if (iIndex != 0)
                            {
                                object
                                    value = _assistant.GetSubItemValue(subItem);

                                bool
                                    subItemIsValid = _assistant.Validate(lead,
                                                                         iItemIndex,
                                                                         iIndex,
                                                                         value);

                                isValid &= subItemIsValid;

                                Validator.SetColor(subItem,
                                                   subItemIsValid);
                            }
                        }
                    }
                }
                else
                {
                    // An unmatched lead is logged along with its value; no cell is validated or
                    // recoloured in this case.
                    _RalnotixLoggingClass.ApplLog.Error(
                        string.Format(
                            "Unknown lead = {0}",
                            lead.ToString()),
                        FunctionName(
                            MethodBase.GetCurrentMethod().Name));

                    // An unknown lead is treated as a failure, so the list cannot lose focus while
                    // its lead is unrecognised.
                    isValid = false;
                }

                // The decision is made once, after all cells have been coloured, so the user sees
                // every invalid cell before focus is held.
                if (! isValid)
                {
                    // Setting Cancel in a Validating handler keeps focus on the list view and
                    // stops Validated from being raised. The handler never sets Cancel back to
                    // false, so a cancel set earlier by another handler stays in place.
                    e.Cancel = true;
                }
            } // try
            catch (Exception ex)
            {
                // The exception is logged under this method's name and then swallowed; e.Cancel is
                // not touched here, so unless it was already set, the control loses focus as if
                // validation had passed.
                _RalnotixLoggingClass.ApplLog.Error(
                    ex,
                    FunctionName(
                        MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion
    } // class ReportCodesWindow
}
