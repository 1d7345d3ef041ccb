/*
 * Sorts Glacial list view items by the checked state of the subitem at ColumnIndex; the list's
 * sort helper gets the comparer through the Comparer property, which returns the object itself.
 * Items with the same checked state compare equal, so their relative order is up to the sort
 * algorithm.
 */
using System.Collections.Generic;
using System.Collections;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;

namespace TeldaNix.Configuration.Forms.GlacialComparer
{
    public class CheckBoxComparer : GlacialComponents.Controls.GLVCommon.IComparerHelper, System.Collections.IComparer
    {
        public CheckBoxComparer()
        {
            // -1 means no column has been chosen. It must be set before sorting, because Compare
            // indexes SubItems with it directly.
            ColumnIndex = -1;
        }

        public int ColumnIndex{ get; set; }
        public GlacialComponents.Controls.GLVCommon.GSortDirectionTypes SortDirection{ get; set; }
        public System.Collections.IComparer Comparer{get { return this; }}

        public int Compare( object x, object y )
        {
            int column_index = this.ColumnIndex;

            bool result_x = ( ( GlacialComponents.Controls.GlacialListView.GLVItem ) x ).SubItems[column_index].Checked;
            bool result_y = ( ( GlacialComponents.Controls.GlacialListView.GLVItem ) y ).SubItems[column_index].Checked;
            
            if ( result_x == result_y )
            {
                return 0;
            }

            // Ascending moves unchecked items toward the front. Any direction other than Ascending or
            // Descending leaves every pair equal.
            if ( this.SortDirection == GlacialComponents.Controls.GLVCommon.GSortDirectionTypes.Ascending )
            { 
                if ( result_x == false ) 
                {
                    return -1; 
                }
                else
                { 
                    return 1; 
                }
            }
            else if ( this.SortDirection == GlacialComponents.Controls.GLVCommon.GSortDirectionTypes.Descending )
            {
                // Descending puts checked items first: x checked and y unchecked returns -1.
                if ( result_y == false ) 
                { 
                    return -1; 
                }
                else 
                { 
                    return 1; 
                }
            }

            return 0;
        }
    
    }
}
