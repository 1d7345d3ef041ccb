/*
 * Describes a screen layout as groups ordered by integer index, each holding UI items that are
 * Filed entries with one variant name or Grid entries with several. Lookups by variant name walk
 * the groups in ascending index and the items in group order, returning the first match, and Sort
 * uses the same walk to put a list of variant items into layout order. Alongside the layout it
 * keeps drop-down item lists per variant name and a set of variant names marked as ignored, each
 * filled by its Add method and read by name.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Configuration.Forms.Article
{
    public class Screen
    {
        public Guid    ScreenId;
        public string  Text;
        public string  ScreenTypeName;

        /// <summary>
        /// SortedList keeps groups ascending by index, which fixes the order every walk below uses.
        /// </summary>
        private SortedList<int, Group> _sorted_groups;
        private Dictionary<string, List<DropDownItem>> _drop_down_items_table;
        private List<string> _ignored_variant_items;

        public Screen(Guid ScreenId, string Text)
        {
            _sorted_groups             = new SortedList<int, Group>();
            _drop_down_items_table     = new Dictionary<string, List<DropDownItem>>();
            _ignored_variant_items     = new List<string>();
            this.ScreenId              = ScreenId;
            this.Text                  = Text;
            ScreenTypeName             = String.Empty;
        }

        public Screen(Guid ScreenId) : this(ScreenId, String.Empty){}
           
        /// <summary>
        /// A new list in ascending index order on each read.
        /// </summary>
        public List<Group> Groups
        {
            get 
            {
                List<Group> groups = new List<Group>();
                foreach (KeyValuePair<int, Group> item in _sorted_groups)
                {
                    groups.Add(item.Value);
                }
                return groups;
            }
        }
        
        /// <summary>
        /// Keys by each group's own Index, so of two groups with the same Index only the later one
        /// remains.
        /// </summary>
        public void AddRange(List<Group> groups)
        {
            foreach (Group group in groups)
            {
                Add(group.Index, group);
            }
        }
        
        public void Add(int index, Group group)
        {
            Remove(index);
            _sorted_groups.Add(index, group);
        }

        public void Remove(int index)
        {
            if (_sorted_groups.ContainsKey(index))
            {
                _sorted_groups.Remove(index);
            }
        }

        public void Clear()
        {
            _sorted_groups.Clear();
        }

        /// <summary>
        /// Items are matched by exact runtime type, so a subclass of Filed or Grid is skipped.
        /// Returns null when no group mentions the name.
        /// </summary>
        public Group GetGroup(string variant_name)
        {
            Group ret = null;
            foreach (KeyValuePair<int, Group> item in _sorted_groups)
            {
                foreach (object ui_item in item.Value.Items)
                {
                    if (ui_item.GetType() == typeof(Filed))
                    {
                        Filed f = (Filed) ui_item;
                       
                        if (f.VariantName != variant_name) { continue; }
                        
                        ret = item.Value;
                        break;
                    }
                    else if (ui_item.GetType() == typeof(Grid))
                    {
                        Grid g = (Grid) ui_item;
                        
                        if (!g._variant_names_grid_list.Contains(variant_name)) { continue; }

                        ret = item.Value;
                        break;
                    }
                }
                if (ret != null) {break;}
            }
            return ret;
        }

        // the Index parameter needed for the devices that have several items with the same variant 
        // name but different values, like user codes
        public string GetLabelText(string variant_name, int index = 0, int commandOffset = 0)
        {
            // Unlike GetGroup, a match whose label is empty does not end the search; the loop goes
            // on to later groups. Example: group 1 has a Filed for the name with empty Text and
            // group 2 one with Text "Zone", so the result is "Zone". With no match at all the
            // result is the empty string.
            bool found = false;
            string label = string.Empty;
            try {
                foreach (KeyValuePair<int, Group> item in _sorted_groups) {
                    foreach (Object ui_item in item.Value.Items) {
                        if (ui_item.GetType() == typeof(Filed)) {
                            Filed f = (Filed) ui_item;

                            if (f.VariantName != variant_name) { continue; }

                            label = f.Text;
                            found = true;
                            break;
                        } else if (ui_item.GetType() == typeof(Grid)) {
                            Grid g = (Grid) ui_item;

                            if (!g._variant_names_grid_list.Contains(variant_name)) { continue; }

                            // For a grid, index and commandOffset are passed on unchanged to
                            // select the text.
                            label = g.GetText(variant_name, index, commandOffset);
                            found = true;
                            break;
                        }
                    }
                    if (found && label.Length > 0) { break; }
                }
            }
            catch (System.Exception ex) { throw ex; }
            return label;
        }

        /// <summary>
        /// Only the first registration for a name counts; later calls do nothing. The extras are
        /// appended to dd_items itself, so the caller's list is changed and the table holds that
        /// same list object.
        /// </summary>
        public void AddDropDownItems(string variant_name, List<DropDownItem> dd_items, List<DropDownItem> ddExtra_items)
        {
            if (!_drop_down_items_table.ContainsKey(variant_name))
            {
                foreach (DropDownItem item in ddExtra_items)
                {
                    dd_items.Add(item);
                }
                _drop_down_items_table.Add(variant_name, dd_items);
            }
        }

         public void AddDropDownItems(string variant_name, List<DropDownItem> dd_items)
         {
            if (!_drop_down_items_table.ContainsKey(variant_name))
            {
              _drop_down_items_table.Add(variant_name, dd_items);
            }
         }
         
        /// <summary>
        /// Returns the stored list itself, or null when none was registered for the name.
        /// </summary>
        public List<DropDownItem> GetDropDownItems(string variant_name)
        {
            List<DropDownItem> dd_ret = null;
            
            if (_drop_down_items_table.ContainsKey(variant_name))
            {
                dd_ret = _drop_down_items_table[variant_name];
            }

            return dd_ret;
        }
        
        /// <summary>
        /// Keeps each name only once.
        /// </summary>
        public void AddIgnoredVariantItems(string variant_name)
        {
            if (!_ignored_variant_items.Contains(variant_name))
            {
                _ignored_variant_items.Add(variant_name);
            }
        }

        public bool IgnoredVariantItem(string variant_name)
        {
            return _ignored_variant_items.Contains(variant_name);
        }

        /// <summary>
        /// Returns the items in layout order: groups by ascending index, items within a group in
        /// order, and a grid's names in the order GetVariantNames gives. Items the screen does not
        /// show are dropped, and of several items sharing a name only the first is used. Example:
        /// origin [B, X, A] with one group holding Filed A then Grid [B] yields [A, B], and X
        /// disappears.
        /// </summary>
        public List<TeldaNix.Configuration.Data.Device.VariantItem> Sort(List<TeldaNix.Configuration.Data.Device.VariantItem> origin)
        {
            List<TeldaNix.Configuration.Data.Device.VariantItem> sorted_items = new List<TeldaNix.Configuration.Data.Device.VariantItem>();
            Dictionary<string, TeldaNix.Configuration.Data.Device.VariantItem> vi_table = new Dictionary<string, TeldaNix.Configuration.Data.Device.VariantItem>();
            
            foreach (TeldaNix.Configuration.Data.Device.VariantItem item in origin)
            {
                if(!vi_table.ContainsKey (item.VariantName))
                {
                    vi_table.Add(item.VariantName, item);
                }
            }

            // A name that appears in the layout twice is added to the result twice.
            foreach (Group group in Groups)
            {
                foreach (Object ui_item in group.Items)
                {
                    if (ui_item.GetType () == typeof (Filed))
                    {
                         Filed f = (Filed) ui_item;
                         if (vi_table.ContainsKey (f.VariantName))
                         {
                             sorted_items.Add(vi_table[f.VariantName]);  
                         }
                    }
                    else if (ui_item.GetType () == typeof (Grid))
                    {
                        Grid g = (Grid) ui_item;
                        List<String> grid_variant_names = g.GetVariantNames();
                        foreach (string grid_variant_name in grid_variant_names)
                        {
                            if (vi_table.ContainsKey (grid_variant_name))
                            {
                                sorted_items.Add(vi_table[grid_variant_name]);  
                            }
                        }
                    }
                }
            }
            return sorted_items;
        }                                                                      
    }
}
