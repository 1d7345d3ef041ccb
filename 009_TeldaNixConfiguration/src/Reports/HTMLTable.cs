/*
 * Builds a complete HTML report page. It reads a template from a Templates folder next to the
 * executable and renders a DataTable as an HTML table with inline styles. It then puts that table,
 * the report, device and user names and a timestamp into placeholder tokens. Column captions,
 * widths and alignment come from a UITable, looked up by each DataColumn's name. The constructor
 * stores the names and turns on row numbers and the gray style; both public fields can be changed
 * before GenerateHTMLTableScript, which reads them on each call.
 */
using System;
using System.Globalization;

namespace TeldaNix.Configuration.Reports
{
    public class HTMLTable
    {
        // toekn defintion
        const string  TOKEN_APP_TITLE               = "[@APPTITLE@]";
        const string  TOKEN_REPORT_DATA             = "[@REPORTDATA@]";
        const string  TOKEN_USER_NAME               = "[@USERNAME@]";
        const string  TOKEN_TIME_NAME               = "[@TIMESTAMP@]";
        const string  TOKEN_REPORT_NAME             = "[@REPORTNAME@]";

        // fields
        private string _user_name;
        private string _device_name;
        private string _report_name;
        public bool DisplayRowNumber;
        public tagTableStyle TableStyle;

        // public
        public HTMLTable( string user_name, string device_name, string report_name )
        {
            _user_name          = user_name;
            _device_name        = device_name;
            _report_name        = report_name;

            DisplayRowNumber    = true;
            TableStyle          = tagTableStyle.Gray;
        }

        // private
        private string ConvertToHTMLColor( System.Drawing.Color color )
        {
            // Named colors are written by name. Other colors use Color.Name, which for an unnamed
            // color holds ARGB hex, with its first two digits (the alpha) dropped. Example: Name
            // "ff336699" becomes "#336699".
            string result = ( color.IsNamedColor ? string.Empty : "#" )
                          + (color.IsNamedColor ? color.Name : color.Name.Substring(2, color.Name.Length - 2));

            return result;            
        }
        
        public string GenerateHTMLTableScript( TeldaNix.Configuration.Reports.Data.UITable ui_table, System.Data.DataTable table_data )
        {
            string result               = string.Empty;
            // The template path is built from the executable's folder, not from the current
            // directory.
            string templ_path           = System.IO.Path.Combine( System.IO.Path.GetDirectoryName( System.Windows.Forms.Application.ExecutablePath ), "Templates" );
            // A missing template raises an exception instead of returning an empty page.
            string template_file_name   = System.IO.Path.Combine( templ_path, "HTMLTableTemplatePage.htm" );

            // check if the property page template file exists
            if ( System.IO.File.Exists( template_file_name ) == true )
            {
                // initialize
                string user_file_time_format                = TeldaNix.Configuration.Forms.UITypeEditors.DateTimeTypeEditor.CustomCultureDateTimeFormat();
                TeldaNix.Configuration.Services.SerializeTypeConvert    convert   = new Services.SerializeTypeConvert();

                // retrieve the page template file's content
                System.IO.StreamReader file_stream  = new System.IO.StreamReader( template_file_name );
                // The whole template is read into result, and the token replacements below then
                // rewrite it.
                result                              = file_stream.ReadToEnd();
                file_stream.Close();

                // generate the table content
                System.Text.StringBuilder sb        = new System.Text.StringBuilder();
                string content                      = string.Empty;

                // A null DataTable produces a fixed message in place of the table, but the tokens
                // are still substituted.
                if ( table_data != null )
                {
                    // table
                    sb.Append( "<table style=\"width: 100%\" cellspacing=\"0\">" );

                    // generate the table head
                    sb.Append( "<tr style=\"font-size: 8pt;\">" );

                    // The row-number column gets an empty header cell so the header stays aligned
                    // with the data rows.
                    if ( this.DisplayRowNumber == true )
                    {
                        sb.Append( "<td style=\"BORDER-BOTTOM: black 1px solid;\">&nbsp;</td>" );
                    }

                    // generate the HTML color
                    string fore_color;
                    string back_color;
                    string back_color_row;
                    string fore_color_row;

                    // The gray colors are set first and the switch overrides them only for Olive,
                    // so any other style value renders gray.
                    fore_color      = "#808080";
                    back_color      = "#f5f5f5";
                    fore_color_row  = "#000000";
                    back_color_row  = "#fafafa";
                    switch( this.TableStyle )
                    {
                        case tagTableStyle.Olive:
                            fore_color      = "#000000";
                            back_color      = "#d1cc8b";
                            fore_color_row  = "#000000";
                            back_color_row  = "#f3eebc";
                            break;

                        case tagTableStyle.Gray:
                        default:
                            break;
                    }

                    // generate the table column brief
                    foreach ( System.Data.DataColumn table_data_column in table_data.Columns )
                    {
                        // Only the last column gets a right border; every cell draws its own left
                        // border, so borders between adjacent cells are not doubled.
                        string col_last = table_data.Columns[table_data.Columns.Count - 1].ColumnName;
                        string col_name = table_data_column.ColumnName;
                        // Every DataColumn must have a UITable column of the same name, because
                        // its Width and Text are used without a null check.
                        TeldaNix.Configuration.Reports.Data.UITableColumn table_column = ui_table.GetColumnByName ( col_name );

                        string s_c = col_last == col_name ? "BORDER-RIGHT: black 1px solid;" : string.Empty;

                        // Format slots: {0} is the width in pixels, {1} the header background, {2}
                        // the optional right border and {3} the header text color.
                        sb.AppendFormat( "<td style=\"width: {0}px; height: 12px; font-size: 8pt; FONT-WEIGHT: bold; COLOR: {3}; background-color: {1}; BORDER-TOP: black 1px solid; BORDER-BOTTOM: black 1px solid; BORDER-LEFT: black 1px solid; {2}\">", table_column.Width, back_color, s_c, fore_color);
                        sb.Append( table_column.Text );
                        sb.Append( "</td>" );
                    }
                    sb.Append( "</tr>" );

                    // generate the table row content
                    {
                        int row_number = 0;

                        foreach ( System.Data.DataRow table_row in table_data.Rows )
                        {
                            sb.Append( "<tr style=\"font-size: 8pt;\">" );

                            if ( this.DisplayRowNumber == true )
                            {
                                sb.AppendFormat( "<td style=\"width: 15px; height: 15px; font-size: 8pt; FONT-WEIGHT: bold; COLOR: {0}; HEIGHT: 5px; BACKGROUND-COLOR: {1}; BORDER-BOTTOM: black 1px solid; BORDER-LEFT: black 1px solid;\">", fore_color, back_color );
                                // row_number is incremented before it is printed, so the first row
                                // shows 1.
                                sb.AppendFormat( "&nbsp;{0}&nbsp;",++row_number );
                                sb.Append( "</td>" );
                            }

                            // append the table data
                            foreach ( System.Data.DataColumn table_data_column in table_data.Columns )
                            {
                                string col_last = table_data.Columns[table_data.Columns.Count - 1].ColumnName;
                                string col_name             = table_data_column.ColumnName;

                                TeldaNix.Configuration.Reports.Data.UITableColumn table_column = ui_table.GetColumnByName ( col_name );
                                // Cell text is HTML-encoded, and then an encoded &nbsp; is turned
                                // back into a real non-breaking space. Example: "a<b &nbsp;"
                                // becomes "a&lt;b &nbsp;".
                                string cell_value           = System.Net.WebUtility.HtmlEncode( convert.ToString( table_row[col_name] ) ).Replace( "&amp;nbsp;", "&nbsp;" );
                                string cell_text            = table_column.Text;
                                if ( cell_text == null )
                                { 
                                    cell_text = "&nbsp;";
                                }
                                else if ( cell_text.Length == 0 )
                                { 
                                    cell_text = "&nbsp;";
                                }

                                // An empty cell gets &nbsp; so it still renders with its borders
                                // and height.
                                if ( cell_value.Length == 0 )
                                {
                                    cell_value = "&nbsp;";
                                }

                                string s_c  = col_last == col_name ? "BORDER-RIGHT: black 1px solid;" : string.Empty;
                                // Alignment defaults to Left, which also covers any enum value the
                                // switch does not list.
                                string text_align = "Left";
                                switch( table_column.Align )
                                {
                                    case TeldaNix.Configuration.Reports.Data.tagUITableColumnAlignment.Center:
                                        text_align = "Center";
                                        break;

                                    case TeldaNix.Configuration.Reports.Data.tagUITableColumnAlignment.Left:
                                        text_align = "Left";
                                        break;

                                    case TeldaNix.Configuration.Reports.Data.tagUITableColumnAlignment.Right:
                                        text_align = "Right";
                                        break;
                                }

                                // Data cells use the row colors, while the row-number cell uses
                                // the header colors.
                                sb.AppendFormat( "<td style=\"width: {0}px; COLOR: {3}; HEIGHT: 15px; BACKGROUND-COLOR: {1}; BORDER-BOTTOM: black 1px solid; BORDER-LEFT: black 1px solid; {2} TEXT-ALIGN: {4};\">", table_column.Width, back_color_row, s_c, fore_color_row, text_align );
                                sb.Append( cell_value );
                                sb.Append( "</td>" );
                            }

                            sb.Append( "</tr>" );
                        }

                        sb.Append( "</table>" );

                        content     = sb.ToString();
                    }

                }
                else
                {
                    content = "No data was valuable.";
                }

                // substitute the tokens in the template
                result                      = result.Replace ( TOKEN_REPORT_NAME, _report_name.Replace(" ", "&nbsp;" ) );
                result                      = result.Replace ( TOKEN_APP_TITLE, _device_name.Replace ( " ", "&nbsp;" ) );
                result                      = result.Replace ( TOKEN_USER_NAME, _user_name.Replace ( " ", "&nbsp;" ) );
                // The timestamp uses the user's configured format string with invariant culture,
                // so any month or day names appear in their invariant form whatever the system
                // culture.
                result                      = result.Replace ( TOKEN_TIME_NAME, DateTime.Now.ToString( user_file_time_format, DateTimeFormatInfo.InvariantInfo ).Replace(" ", "&nbsp;") );
                // The report data is inserted last and its spaces are not replaced, so its own
                // markup stays intact.
                result                      = result.Replace ( TOKEN_REPORT_DATA, content );
            }
            else
            {
                throw new Exception ( "HTML report template file was not found." );
            }

            return result;
        }
    }
}
