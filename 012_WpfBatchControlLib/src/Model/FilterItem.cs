/*
 * Holds a list of filter values and an availability flag that starts true.
 */
using System.Collections.Generic;

namespace WpfBatchControlLib.Model
{
    public class FilterItem
    {
        public List<string> ValList { get; set; }
        public bool IsAvailable = true;
        


    }
}
