/*
 * Validates the cells of a GLListView whenever that list raises its Validating event, and blocks
 * the focus change when any checked cell fails. The handler asks GetLeadByGlacialListView which
 * lead number the list belongs to, then walks every item and sub-item. For each checked cell it
 * fetches the value through _assistant.GetSubItemValue, judges it with _assistant.Validate and
 * recolours it with Validator.SetColor. Column 0 is never checked, and some leads skip further
 * fixed cells. A lead with no branch, or any invalid cell, sets e.Cancel so the list keeps focus.
 */
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WiCommPro
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        #region EVENTS

        /// <summary>
        /// Handles the Windows Forms Validating event, where setting e.Cancel to true stops focus
        /// from leaving the control. Any exception is logged and swallowed, so e.Cancel keeps
        /// whatever value it held when the exception was thrown.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            try
            {
                // The cast throws InvalidCastException if a control other than a GLListView is
                // wired to this handler, and the catch block below only logs it.
                GLListView glListView = (GLListView)sender;
                // The lead number picks which branch runs and is also passed to
                // _assistant.Validate, so the same row and column indexes can follow different
                // rules per lead.
                int iLead = GetLeadByGlacialListView(glListView);
                // Starts true and is only ever ANDed with per-cell results, so one invalid cell
                // makes the whole list invalid.
                bool bIsOK = true;
                if(iLead == 1)
                {
                    #region LEAD1

                    foreach(GLVItem Item in glListView.Items)
                    {
                        // Row and column positions come from IndexOf on the collections rather
                        // than a loop counter, and these positions are what the validator and the
                        // skip rules below are keyed on.
                        int iItemIndex = glListView.Items.IndexOf(Item);
                        foreach(GLVSubItem SubItem in Item.SubItems)
                        {
                            int iSubItemIndex = Item.SubItems.IndexOf(SubItem);
                            // Sub-item 0 is excluded from validation for every lead.
                            if (iSubItemIndex != 0)
                            {
                                object objValue = _assistant.GetSubItemValue(SubItem);
                                bool IsValid = _assistant.Validate(iLead, iItemIndex, iSubItemIndex, objValue);
                                // The non-short-circuit &= keeps the loop going after a failure,
                                // so every checked cell is validated and recoloured, not just the
                                // cells up to the first error.
                                bIsOK &= IsValid;
                                // For lead 1 only, a valid cell in a column that glListView
                                // reports as read-only is not turned white, so such cells keep
                                // their existing colour; in an editable column a valid cell is
                                // turned white.
                                bool bChangeToWHITEwhenOK = !glListView.IsReadOnlyColumn(iSubItemIndex);
                                // The other leads call the two-argument SetColor and make no
                                // read-only distinction.
                                Validator.SetColor(SubItem, IsValid, bChangeToWHITEwhenOK);
                            }
                        }
                    }

                    #endregion LEAD1
                }
                else if(iLead == 3)
                {
                    #region LEAD 3

                    foreach(GLVItem Item in glListView.Items)
                    {
                        int iItemIndex = glListView.Items.IndexOf(Item);
                        foreach(GLVSubItem SubItem in Item.SubItems)
                        {
                            int iSubItemIndex = Item.SubItems.IndexOf(SubItem);
                            // Lead 3 validates every sub-item from column 1 onward, apart from the
                            // two cells excluded on the next lines.
                            if (iSubItemIndex == 0) continue;
                            // Column 2 of row 5 is neither validated nor recoloured, so whatever
                            // it holds cannot cancel the event.
                            if (iItemIndex == 5 && iSubItemIndex == 2) continue;
                            // The same exclusion applies to column 2 of row 6, while column 2 of
                            // every other row is still checked.
                            if (iItemIndex == 6 && iSubItemIndex == 2) continue;
                            object objValue = _assistant.GetSubItemValue(SubItem);
                            bool IsValid = _assistant.Validate(iLead, iItemIndex, iSubItemIndex, objValue);
                            bIsOK &= IsValid;
                            Validator.SetColor(SubItem, IsValid);
                        }
                    }

                    #endregion LEAD 3
                }
                else if(iLead == 4)
                {
                    #region LEAD 4

                    foreach(GLVItem Item in glListView.Items)
                    {
                        int iItemIndex = glListView.Items.IndexOf(Item);
                        foreach(GLVSubItem SubItem in Item.SubItems)
                        {
                            int iSubItemIndex = Item.SubItems.IndexOf(SubItem);
                            if (iSubItemIndex == 0) continue;
                            object objValue = _assistant.GetSubItemValue(SubItem);
                            bool IsValid = _assistant.Validate(iLead, iItemIndex, iSubItemIndex, objValue);
                            bIsOK &= IsValid;
                            Validator.SetColor(SubItem, IsValid);
                        }
                    }

                    #endregion LEAD 4
                }
                else if(iLead == 5)
                {
                    #region LEAD 5

                    foreach(GLVItem Item in glListView.Items)
                    {
                        int iItemIndex = glListView.Items.IndexOf(Item);
                        foreach(GLVSubItem SubItem in Item.SubItems)
                        {
                            int iSubItemIndex = Item.SubItems.IndexOf(SubItem);
                            // Lead 5 starts at column 2, so for a row with sub-items 0 to 3 only
                            // columns 2 and 3 are validated and coloured.
                            if ((iSubItemIndex == 0) || (iSubItemIndex == 1)) continue;
                            object objValue = _assistant.GetSubItemValue(SubItem);
                            bool IsValid = _assistant.Validate(iLead, iItemIndex, iSubItemIndex, objValue);
                            bIsOK &= IsValid;
                            Validator.SetColor(SubItem, IsValid);
                        }
                    }

                    #endregion LEAD 5
                }
                else if(iLead == 6)
                {
                    #region LEAD 6

                    foreach(GLVItem Item in glListView.Items)
                    {
                        int iItemIndex = glListView.Items.IndexOf(Item);
                        foreach(GLVSubItem SubItem in Item.SubItems)
                        {
                            int iSubItemIndex = Item.SubItems.IndexOf(SubItem);
                            if (iSubItemIndex == 0) continue;
                            // For lead 6, column 2 is skipped on rows 3 through 6 only; for
                            // example, row 4 column 2 is skipped, but row 2 column 2 and row 4
                            // column 1 are still validated.
                            if ((iSubItemIndex == 2) && ((iItemIndex == 4) || (iItemIndex == 3) || (iItemIndex == 6) || (iItemIndex == 5)))
                            {
                                continue;
                            }

                            object objValue = _assistant.GetSubItemValue(SubItem);
                            bool IsValid = _assistant.Validate(iLead, iItemIndex, iSubItemIndex, objValue);
                            bIsOK &= IsValid;
                            Validator.SetColor(SubItem, IsValid);
                        }
                    }

                    #endregion LEAD 6
                }
                else if(iLead == 7)
                {
                    #region LEAD 7

                    // Lead 7 uses the same plain loop as leads 2, 4, 8 to 13: every column except
                    // 0 on every row is checked.
                    foreach(GLVItem Item in glListView.Items)
                    {
                        int iItemIndex = glListView.Items.IndexOf(Item);
                        foreach(GLVSubItem SubItem in Item.SubItems)
                        {
                            int iSubItemIndex = Item.SubItems.IndexOf(SubItem);
                            if (iSubItemIndex == 0) continue;
                            object objValue = _assistant.GetSubItemValue(SubItem);
                            bool IsValid = _assistant.Validate(iLead, iItemIndex, iSubItemIndex, objValue);
                            bIsOK &= IsValid;
                            Validator.SetColor(SubItem, IsValid);
                        }
                    }

                    #endregion LEAD 7
                }
                else if(iLead == 11)
                {
                    #region LEAD 11

                    // Branch order does not matter, because each branch tests a single exact lead
                    // number; lead 11 follows the same plain loop.
                    foreach(GLVItem Item in glListView.Items)
                    {
                        int iItemIndex = glListView.Items.IndexOf(Item);
                        foreach(GLVSubItem SubItem in Item.SubItems)
                        {
                            int iSubItemIndex = Item.SubItems.IndexOf(SubItem);
                            if (iSubItemIndex == 0) continue;
                            object objValue = _assistant.GetSubItemValue(SubItem);
                            bool IsValid = _assistant.Validate(iLead, iItemIndex, iSubItemIndex, objValue);
                            bIsOK &= IsValid;
                            Validator.SetColor(SubItem, IsValid);
                        }
                    }

                    #endregion LEAD 11
                }
                else if(iLead == 8)
                {
                    #region LEAD 8

                    // Lead 8 applies no extra exclusions beyond column 0.
                    foreach(GLVItem Item in glListView.Items)
                    {
                        int iItemIndex = glListView.Items.IndexOf(Item);
                        foreach(GLVSubItem SubItem in Item.SubItems)
                        {
                            int iSubItemIndex = Item.SubItems.IndexOf(SubItem);
                            if (iSubItemIndex == 0) continue;
                            object objValue = _assistant.GetSubItemValue(SubItem);
                            bool IsValid = _assistant.Validate(iLead, iItemIndex, iSubItemIndex, objValue);
                            bIsOK &= IsValid;
                            Validator.SetColor(SubItem, IsValid);
                        }
                    }

                    #endregion LEAD 8
                }
                else if(iLead == 2)
                {
                    #region LEAD 2

                    // Lead 2 uses the same plain loop, with only column 0 excluded.
                    foreach(GLVItem Item in glListView.Items)
                    {
                        int iItemIndex = glListView.Items.IndexOf(Item);
                        foreach(GLVSubItem SubItem in Item.SubItems)
                        {
                            int iSubItemIndex = Item.SubItems.IndexOf(SubItem);
                            if (iSubItemIndex == 0) continue;
                            object objValue = _assistant.GetSubItemValue(SubItem);
                            bool IsValid = _assistant.Validate(iLead, iItemIndex, iSubItemIndex, objValue);
                            bIsOK &= IsValid;
                            Validator.SetColor(SubItem, IsValid);
                        }
                    }

                    #endregion LEAD 2
                }
                else if(iLead == 9)
                {
                    #region LEAD 9

                    // Lead 9 uses the same plain loop, with only column 0 excluded.
                    foreach(GLVItem Item in glListView.Items)
                    {
                        int iItemIndex = glListView.Items.IndexOf(Item);
                        foreach(GLVSubItem SubItem in Item.SubItems)
                        {
                            int iSubItemIndex = Item.SubItems.IndexOf(SubItem);
                            if (iSubItemIndex == 0) continue;
                            object objValue = _assistant.GetSubItemValue(SubItem);
                            bool IsValid = _assistant.Validate(iLead, iItemIndex, iSubItemIndex, objValue);
                            bIsOK &= IsValid;
                            Validator.SetColor(SubItem, IsValid);
                        }
                    }

                    #endregion LEAD 9
                }
                else if(iLead == 10)
                {
                    #region LEAD 10

                    // Lead 10 uses the same plain loop, with only column 0 excluded.
                    foreach(GLVItem Item in glListView.Items)
                    {
                        int iItemIndex = glListView.Items.IndexOf(Item);
                        foreach(GLVSubItem SubItem in Item.SubItems)
                        {
                            int iSubItemIndex = Item.SubItems.IndexOf(SubItem);
                            if (iSubItemIndex == 0) continue;
                            object objValue = _assistant.GetSubItemValue(SubItem);
                            bool IsValid = _assistant.Validate(iLead, iItemIndex, iSubItemIndex, objValue);
                            bIsOK &= IsValid;
                            Validator.SetColor(SubItem, IsValid);
                        }
                    }

                    #endregion LEAD 10
                }
                else if(iLead == 12)
                {
                    #region LEAD 12

                    // Lead 12 uses the same plain loop, with only column 0 excluded.
                    foreach(GLVItem Item in glListView.Items)
                    {
                        int iItemIndex = glListView.Items.IndexOf(Item);
                        foreach(GLVSubItem SubItem in Item.SubItems)
                        {
                            int iSubItemIndex = Item.SubItems.IndexOf(SubItem);
                            if (iSubItemIndex == 0) continue;
                            object objValue = _assistant.GetSubItemValue(SubItem);
                            bool IsValid = _assistant.Validate(iLead, iItemIndex, iSubItemIndex, objValue);
                            bIsOK &= IsValid;
                            Validator.SetColor(SubItem, IsValid);
                        }
                    }

                    #endregion LEAD 12
                }
                else if(iLead == 13)
                {
                    #region LEAD 13

                    // Lead 13 is the last recognised value. Any other number falls through to the
                    // error branch.
                    foreach(GLVItem Item in glListView.Items)
                    {
                        int iItemIndex = glListView.Items.IndexOf(Item);
                        foreach(GLVSubItem SubItem in Item.SubItems)
                        {
                            int iSubItemIndex = Item.SubItems.IndexOf(SubItem);
                            if (iSubItemIndex == 0) continue;
                            object objValue = _assistant.GetSubItemValue(SubItem);
                            bool IsValid = _assistant.Validate(iLead, iItemIndex, iSubItemIndex, objValue);
                            bIsOK &= IsValid;
                            Validator.SetColor(SubItem, IsValid);
                        }
                    }

                    #endregion LEAD 13
                }
                else
                {
                    // Reached for any lead number with no branch above, for example 0 or 14. No
                    // cell is validated or recoloured in this case.
                    string Text = string.Format("Unknown lead = {0}", iLead.ToString());
                    // The current method name is passed through FunctionName so that the log entry
                    // can identify which handler reported the unknown lead.
                    _RalnotixLoggingClass.ApplLog.Error(Text, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                    // An unknown lead is treated as a failure, so the list cannot lose focus until
                    // GetLeadByGlacialListView returns a handled number.
                    bIsOK = false;
                }

                // e.Cancel is only ever set to true here and never reset to false, so a
                // cancellation set earlier by another handler is not overridden.
                if(!bIsOK)
                {
                    // Cancelling keeps focus in the list; the red or white colouring already
                    // applied shows the user which cells failed.
                    e.Cancel = true;
                }
            }
            catch(Exception exp)
            {
                // Failures from the cast, the assistant calls or SetColor end up here. They are
                // logged under this method's name, and the event is not cancelled by this handler
                // if the exception came before the final check.
                _RalnotixLoggingClass.ApplLog.Error(exp, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion EVENTS
    }
}
