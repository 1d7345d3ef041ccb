/*
 * Describes one column or field by its position, its display caption and the variant name it
 * shows. The text constructor stores the caption as given. The Control and GLVColumn constructors
 * take the caption from the control's Text, passed through Assistant.TrimLabelText, and leave it
 * empty when passed null. The default constructor uses index -1 and empty strings.
 */
using System;

using GlacialComponents.Controls.GlacialTreeList;
using GlacialComponents.Controls.GlacialListView;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Article
{
    // column structure
    public class Filed
    {
        // declare
        public int Index;
        public string VariantName;
        public string Text;

        // self define constructor for Column
        public Filed( int index, string text, string variant_name )
        {
            // initialize
            Index = index;
            Text = text;
            VariantName = variant_name;
        }

        public Filed( int index, Control control, string variant_name )
        {
            // initialize
            Index = index;
            Text = string.Empty;
            VariantName = variant_name;

            if ( control != null )
            {
                Assistant assist = new Assistant();
                Text = assist.TrimLabelText(control.Text);
            }
        }

        public Filed( int index, GLVColumn glv_column, string variant_name )
        {
            // initialize
            Index = index;
            Text = string.Empty;
            VariantName = variant_name;

            if( glv_column != null )
            {
                Assistant assist = new Assistant();
                Text = assist.TrimLabelText(glv_column.Text);
            }
        }

        // default constructor
        public Filed()
            : this( -1, string.Empty, string.Empty )
        {
        }
    }
}
