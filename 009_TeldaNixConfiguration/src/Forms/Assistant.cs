using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading;

using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.Engine;

using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.BaseClass;
using System.Management;
using DatabaseInterface;
using CDICommonLib;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;
using log4net.Appender;
using System.Web;

namespace TeldaNix.Configuration.Forms
{
    /// <summary>
    /// Manages the GUI view (screens).
    /// </summary>
    public class Assistant
    {
        /// <summary>
        /// Returned by IndexOfLink when nothing matches and compared with the mouse column in the
        /// CheckSelectedCells methods; NoneIndex exposes the same value.
        /// </summary>
        private const int NONE_INDEX = -1;

        /// <summary>
        /// Used as the user count for the RW132, RW232 and RW332 signatures in NibbleToString, and
        /// as the 32 bit positions of a partition mask in GetPartitionDigitsToHex.
        /// </summary>
        private const int MAX_LOOP_AGILITY = 32;

        /// <summary>
        /// Max loop LightSYS
        /// </summary>
        private const int MAX_LOOP_LIGHTSYS = 16;

        /// <summary>
        /// Value of the bus field of a channel string when no bus is set;
        /// GetChannelForScreenArticle then shows the on-board form and GetUoFieldForScreenArticle
        /// shows "--".
        /// </summary>
        private const string BUS_ID_NOT_DEFINE = "255";

        /// <summary>
        /// Outputs whose index i is below this count and whose bus is 255 get bus 0 in their
        /// channel text; outputs from this index on with bus 255 get CHANNEL_NOT_EXIST.
        /// </summary>
        private const int OUTPUT_ON_BOARD = 6;

        /// <summary>
        /// Channel text shown for outputs, key fobs and bus devices that have no channel.
        /// </summary>
        private const string CHANNEL_NOT_EXIST = "0:00:00";

        /// <summary>
        /// Channel text for a detector with bus 255 whose index is not below the panel's on-board
        /// zone count.
        /// </summary>
        private const string DETECTOR_CHANNEL_NOT_EXIST = "N 0:00:00";

        /// <summary>
        /// Compared with the fourth comma field (index 3) of a key fob's channel string to decide
        /// that it has no channel.
        /// </summary>
        private const string KEYFOB_BUS_ID_NOT_DEFINE = "0";

        /// <summary>
        /// If Bus Device is NONE
        /// </summary>
        private const string NONE_BUS_DEVICE = "NONE";

        /// <summary>
        /// The ModuleName
        /// </summary>
        private string ModuleName;

        /// <summary>
        /// The ClassName
        /// </summary>
        private string ClassName;

        /// <summary>
        /// Items shown in grid cells, keyed by Collector.GenerateCellUniqueKey(lead, row, column);
        /// the short overloads pass lead 0. GetColumnCommand reads the row-0 cell of this table as
        /// the command of a whole column.
        /// </summary>
        private Dictionary<string, VariantItem> _3d_array_linked_table;

        /// <summary>
        /// Items linked to WinForms controls, filled by PopulateLinkage or Linkage;
        /// GetItem(control) refreshes the item's value from the control on each read.
        /// </summary>
        private Dictionary<System.Windows.Forms.Control, VariantItem> _controls_linked_table;

        /// <summary>
        /// Items linked to any other object used as a key; its SetValue path relies on
        /// VariantItem.SetItemValue and fires no bank change event.
        /// </summary>
        private Dictionary<object, VariantItem> _objects_linked_table;

        /// <summary>
        /// Drop-down lists keyed by GenerateCellUniqueKey(lead, dd_parent, column), so dd_parent
        /// takes the row slot of the key; adding under an existing key replaces the list.
        /// </summary>
        private Dictionary<string, List<DropDownItem>> _dropdown_resources_table;

        /// <summary>
        /// Set by the constructor and SetDevice; the SetValue overloads and GetItemName return
        /// early when it is null, while most other methods call it directly.
        /// </summary>
        private Device _device;

        /// <summary>
        /// Items that no screen element shows; GetItems appends them after the three link tables,
        /// and SetItem falls back to it.
        /// </summary>
        private BankStorage _bank;

        public BankStorage _globalbank;

        /// <summary>
        /// True when nothing has changed since construction or ResetSave; the SetValue overloads
        /// set it false on a real change unless _force_ignore_save_on_controls_validate is true,
        /// and NeedSave sets it false directly.
        /// </summary>
        private bool _saved;

        /// <summary>
        /// Transparent overlays placed over locked controls by LockControls, so unlocking can find
        /// and remove them; list views are locked through ReadOnly instead and are not stored here.
        /// </summary>
        private Dictionary<System.Windows.Forms.Control, TeldaNix.Configuration.Forms.Controls.TransparentLayer> _locked_controls;

        /// <summary>
        /// Raw values of list view cells kept by StoreSubItemValue; ValidateChildren(lead,
        /// listview) checks these values rather than the cells' shown text.
        /// </summary>
        private Dictionary<GLVSubItem, object> _subitems_value_storage;

        /// <summary>
        /// When true, value writes still happen but leave _saved as it is; set through
        /// ForceIgnoreSaveOnControlsValidating.
        /// </summary>
        private bool _force_ignore_save_on_controls_validate;

        /// <summary>
        /// Editing control registered for each list view cell; UpdateGLVSubItem pushes new cell
        /// text into it.
        /// </summary>
        private Dictionary<GLVSubItem, TemplateControlKeeper> _template_control_table;

        /// <summary>
        /// Set true by EditedValueByLightsysProsysplus for the RP432, RP512 and RP432MP signatures
        /// and passed to the device's edited-value event; after the constructor nothing in this
        /// class sets it back to false.
        /// </summary>
        public bool _etitedValue;

        //For Version
        private decimal DeviceVer;

        //For Assistant Last Message
        public Control LastTemplateControl;

        //Log4net

        /// <summary>
        /// The risoLoggingClass
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="Assistant"/> class.
        /// </summary>
        /// <param name="device">The device.</param>
        public Assistant(Device device)
        {
            // Module and class names come from reflection on the constructor, so ClassName is the
            // declaring type, Assistant, and FunctionName prefixes log entries with it.
            ModuleName = MethodInfo.GetCurrentMethod().Module.Name;
            ClassName = MethodInfo.GetCurrentMethod().DeclaringType.Name;

            // The logger is static and shared by all instances; it is read once from the app
            // domain slot "LOG4NET" and stays null if that slot is empty when the first instance
            // is built.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
            // May be null, as the parameterless constructor passes; SetDevice supplies the device
            // later.
            _device = device;
            _3d_array_linked_table = new Dictionary<string, VariantItem>();
            _controls_linked_table = new Dictionary<System.Windows.Forms.Control, VariantItem>();
            _objects_linked_table = new Dictionary<object, VariantItem>();

            _dropdown_resources_table = new Dictionary<string, List<DropDownItem>>();

            _bank = new BankStorage();
            // A new assistant starts as saved, so only a real change marks it as needing a save.
            _saved = true;
            _locked_controls = new Dictionary<System.Windows.Forms.Control, Controls.TransparentLayer>();

            _subitems_value_storage = new Dictionary<GLVSubItem, object>();

            _template_control_table = new Dictionary<GLVSubItem, TemplateControlKeeper>();

            // Saved-flag tracking is active by default.
            _force_ignore_save_on_controls_validate = false;

            LastTemplateControl = null;
            _etitedValue = false;
            DeviceVer = 0;

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Assistant"/> class.
        /// </summary>
        public Assistant()
            : this(null)
        {
        }



        /// <summary>
        /// Forgets only the grid cell links; control and object links, the bank and the drop-down
        /// lists stay.
        /// </summary>
        public void Clear3dArrayDic()
        {

            _3d_array_linked_table.Clear();
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
            // Unlinks cells, controls and objects and empties the bank and the cell value cache;
            // drop-down resources, template controls, locked controls and the saved flag are kept.
            _3d_array_linked_table.Clear();
            _controls_linked_table.Clear();
            _objects_linked_table.Clear();

            _bank.Clear();

            _subitems_value_storage.Clear();
        }

        /// <summary>
        /// Builds "Assistant.Name" for log entries, or an empty string when either part is null.
        /// </summary>
        public string FunctionName(string funcNameIn)
        {
            string funcName = string.Empty;

            if (this.ClassName != null && funcNameIn != null)
            {
                funcName = string.Format("{0}.{1}", this.ClassName, funcNameIn);
            }
            return funcName;
        }


        /// <summary>
        /// Gets the default variant item.
        /// </summary>
        /// <param name="variant_name">Name of the variant.</param>
        /// <returns></returns>
        public VariantItem GetDefaultVariantItem(string variant_name)
        {
            // Builds a fresh, unlinked item holding the device's default for the command; null
            // when the device knows no command of that name.
            VariantItem item = null;
            Command command = _device.GetCommand(variant_name);
            if (command != null)
            {
                object obj = _device.GetDefaultValue(command);
                item = new VariantItem(variant_name, obj, false);
            }

            return item;
        }

        /// <summary>
        /// Resumes the layout.
        /// </summary>
        /// <param name="control">The control.</param>
        public void ResumeLayout(System.Windows.Forms.Control control)
        {
            // Collector.AllowLayout decides per control whether its own layout resumes, but the
            // children are visited in any case, so the whole tree below is covered.
            if (TeldaNix.Configuration.Services.Collector.AllowLayout(control))
            {
                control.ResumeLayout();
            }

            // Depth-first walk over every descendant.
            foreach (System.Windows.Forms.Control c in control.Controls)
            {
                ResumeLayout(c);
            }
        }

        /// <summary>
        /// Suspends the layout.
        /// </summary>
        /// <param name="control">The control.</param>
        public void SuspendLayout(System.Windows.Forms.Control control)
        {
            // Mirror of ResumeLayout: children are suspended even when their parent is skipped.
            if (TeldaNix.Configuration.Services.Collector.AllowLayout(control))
            {
                control.SuspendLayout();
            }

            foreach (System.Windows.Forms.Control c in control.Controls)
            {
                SuspendLayout(c);
            }
        }

        /// <summary>
        /// Sets the text toot tip.
        /// </summary>
        /// <param name="tooltip">The tooltip.</param>
        /// <param name="control">The control.</param>
        /// <param name="text">The text.</param>
        public static void SetTextTootTip(System.Windows.Forms.ToolTip tooltip, System.Windows.Forms.Control control, string text)
        {
            // TrimStart with an empty array trims white space, so blank or white-space-only text
            // leaves every tooltip untouched; otherwise the same text goes onto the control and
            // all of its descendants.
            if (string.IsNullOrEmpty(text.TrimStart(new char[0])))
            {
                return;
            }
            tooltip.SetToolTip(control, text);
            foreach (System.Windows.Forms.Control c in control.Controls)
            {
                SetTextTootTip(tooltip, c, text);
            }
        }

        #region Properties

        /// <summary>
        /// Gets the none index.
        /// </summary>
        /// <value>The none index.</value>
        public static int NoneIndex
        {
            // The same -1 as NONE_INDEX, for callers outside the class.
            get { return NONE_INDEX; }
        }

        /// <summary>
        /// Changes the device of this assistant and of its own bank together, so command lookups
        /// and bank lookups agree.
        /// </summary>
        public void SetDevice(Device device)
        {
            _device = device;
            _bank.SetDevice(device);
        }

        /// <summary>
        /// Gets the bank.
        /// </summary>
        /// <value>The bank.</value>
        public BankStorage Bank
        {
            // The assistant's own bank; Clear empties it and GetItems sets its filter.
            get { return _bank; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The short overloads fill lead and dd_parent with 0.
        /// </summary>
        public void AddDropDownResources(int column, List<DropDownItem> items)
        {
            AddDropDownResources(0, column, items);
        }

        public void AddDropDownResources(int lead, int column, List<DropDownItem> items)
        {
            AddDropDownResources(lead, column, 0, items);
        }

        /// <summary>
        /// Replaces any list stored under the same key. Example: lead 1, dd_parent 2, column 3
        /// gives the same key text as cell lead 1, row 2, column 3, but in a separate table.
        /// </summary>
        public void AddDropDownResources(int lead, int column, int dd_parent, List<DropDownItem> items)
        {
            string key = Collector.GenerateCellUniqueKey(lead, dd_parent, column);
            if (_dropdown_resources_table.ContainsKey(key))
            {
                _dropdown_resources_table.Remove(key);
            }

            _dropdown_resources_table.Add(key, items);
        }

        public List<DropDownItem> GetDropDownResources(int column)
        {
            return GetDropDownResources(0, column);
        }

        public List<DropDownItem> GetDropDownResources(int lead, int column)
        {
            return GetDropDownResources(lead, column, 0);
        }

        public List<DropDownItem> GetDropDownResources(int lead, int column, int dd_parent)
        {
            string key = Collector.GenerateCellUniqueKey(lead, dd_parent, column);
            // A new list is returned on each call, so a caller adding or removing entries leaves
            // the stored list as it was; the DropDownItem objects themselves are shared. The list
            // is empty when nothing was added for the key.
            List<DropDownItem> items = new List<DropDownItem>();
            if (_dropdown_resources_table.ContainsKey(key))
            {
                items.AddRange(_dropdown_resources_table[key]);
            }

            return items;
        }

        /// <summary>
        /// Sets a cell's shown text to the drop-down text whose value matches dd_value; lead and
        /// dd_parent default to 0.
        /// </summary>
        public void AssignSubItemText(GLVSubItem glv_subitem, int column, object dd_value)
        {
            AssignSubItemText(glv_subitem, 0, column, 0, dd_value);
        }

        public void AssignSubItemText(GLVSubItem glv_subitem, int lead, int column, object dd_value)
        {
            AssignSubItemText(glv_subitem, lead, column, 0, dd_value);
        }

        public void AssignSubItemText(GLVSubItem glv_subitem, int lead, int column, int dd_parent, object dd_value)
        {
            List<DropDownItem> items = GetDropDownResources(lead, column, dd_parent);

            //In the case of that there is a DropdDownItem.Text field in a cell.
            if (dd_value == null)
            {
                // With no value the first drop-down entry is shown; with no entries the text stays
                // as it was.
                if (items.Count > 0)
                {
                    glv_subitem.Text = items[0].Text;
                }
                return;
            }

            foreach (DropDownItem dd in items)
            {
                // Both runtime type and value must match: an int 1 does not match a stored long 1
                // or the string "1". No match leaves the text unchanged.
                if (dd.Value.GetType() == dd_value.GetType() && dd.Value.Equals(dd_value))
                {
                    glv_subitem.Text = dd.Text;
                    break;
                }
            }
        }

        public DropDownItem GetDropDownItem(GLVSubItem glv_subitem, int column)
        {
            return GetDropDownItem(glv_subitem, 0, column);
        }

        public DropDownItem GetDropDownItem(GLVSubItem glv_subitem, int lead, int column)
        {
            return GetDropDownItem(glv_subitem, lead, column, 0);
        }

        /// <summary>
        /// Reverse of AssignSubItemText: finds the drop-down entry whose text equals the cell's
        /// shown text; null when none matches, including when no list exists for the key.
        /// </summary>
        public DropDownItem GetDropDownItem(GLVSubItem glv_subitem, int lead, int column, int dd_parent)
        {
            DropDownItem item = null;

            List<DropDownItem> items = GetDropDownResources(lead, column, dd_parent);
            foreach (DropDownItem dropDownItem in items)
            {
                if (glv_subitem.Text == dropDownItem.Text)
                {
                    item = dropDownItem;
                    break;
                }
            }

            return item;
        }


        public void SetValue(int row, int column, object value)
        {
            SetValue(0, row, column, value);
        }

        /// <summary>
        /// Writes a new value to the item linked to a grid cell. Nothing happens when no device is
        /// set, the value is null, the cell has no link, the device has no command for the item, or
        /// Validator rejects the value.
        /// </summary>
        public void SetValue(int lead, int row, int column, object value)
        {
            if (_device == null || value == null)
            {
                return;
            }

            // In this overload bModified ends up true when the stored and new values have the same
            // text, so the write below runs only when they differ. A null stored value leaves it
            // true, and then nothing is written.
            bool bModified = true;

            string key = Collector.GenerateCellUniqueKey(lead, row, column);

            bool lockTaken = false;
            VariantItem item = null;
            try
            {
                // TryEnter with a timeout of -1 waits without limit, so it behaves like
                // Monitor.Enter; lockTaken tells the finally block whether to release.
                lockTaken = Monitor.TryEnter(_3d_array_linked_table, -1);
                if (_3d_array_linked_table.ContainsKey(key))
                {
                    item = _3d_array_linked_table[key];
                    if (item != null)
                    {
                        Command command = _device.GetCommand(item.VariantName);
                        if (command != null)
                        {
                            if (Validator.Valid(value, command))
                            {
                                if (item.Value != null)
                                {
                                    // Values are compared as text: a stored int 5 and a new string
                                    // "5" count as equal, so nothing is written.
                                    string itemValue = item.Value.ToString();
                                    string editedValue = value.ToString();
                                    bModified = itemValue == editedValue;
                                }

                                if (!bModified)
                                {
                                    item.Value = value;
                                    // Pin converts the value in place to the command's value type
                                    // before the item goes back into the table.
                                    _3d_array_linked_table[key] = Pin(item);

                                    //LIGHTSYS+/PROSYS+: mark the value as edited
                                    EditedValueByLightsysProsysplus();

                                    //For Detector Details
                                    _device.FireUpdateBankEventChange(new OverviewGeneralStatusArgs(item));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors in validation, conversion or the event handlers are logged and swallowed;
                // the lock is still released in finally.
                _RalnotixLoggingClass.ApplLog.Error(e);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(_3d_array_linked_table);
                }
            }

            // The saved flag is cleared outside the lock, and only when a changed value was
            // written and tracking is not suppressed.
            if (!_force_ignore_save_on_controls_validate)
            {
                if (_saved && !bModified)
                {
                    _saved = false;
                }
            }
        }

        /// <summary>
        /// Converts the item's value to the command's ValueType, using the device default when the
        /// value is null. It changes the passed item and returns the same reference. Example: a
        /// value "12" for a command of type Int32 becomes the int 12; a failed conversion is logged
        /// and the value stays as it was.
        /// </summary>
        private VariantItem Pin(VariantItem item)
        {
            // The same object as the argument, not a copy.
            VariantItem return_item = item;
            try
            {
                Command command = _device.GetCommand(item.VariantName);
                SerializeTypeConvert type_convert = new SerializeTypeConvert();
                if (command != null)
                {
                    object value = item.Value;
                    if (item.Value == null)
                    {
                        value = _device.GetDefaultValue(command);
                    }
                    if (value != null)
                    {
                        // Convert.ChangeType throws for values that cannot be converted, such as
                        // "abc" to an integer; the catch below then leaves the old value in place.
                        return_item.Value = Convert.ChangeType(value, command.ValueType);
                    }
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e + ", command = " + item.VariantName);
            }
            return return_item;
        }

        /// <summary>
        /// Returns the variant name linked to a control, or an empty string when there is no device
        /// or no link.
        /// </summary>
        public string GetItemName(System.Windows.Forms.Control control)
        {
            string itemName = string.Empty;
            if (_device == null)
            {
                return itemName;
            }

            bool lockTaken = false;
            try
            {
                // This Monitor.Enter overload sets lockTaken only once the lock is held, so the
                // finally block releases only a lock that was taken.
                Monitor.Enter(_controls_linked_table, ref lockTaken);
                if (_controls_linked_table.ContainsKey(control))
                {
                    VariantItem item = _controls_linked_table[control];
                    itemName = item.VariantName;
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(_controls_linked_table);
                }
            }

            return itemName;
        }

        /// <summary>
        /// Control version of the cell SetValue; here bModified means the value really changed, and
        /// the same early returns apply.
        /// </summary>
        public void SetValue(System.Windows.Forms.Control control, object value)
        {
            if (_device == null || value == null)
            {
                return;
            }

            bool bModified = false;

            bool lockTaken = false;

            VariantItem item = null;
            try
            {
                lockTaken = Monitor.TryEnter(_controls_linked_table, -1);
                if (_controls_linked_table.ContainsKey(control))
                {
                    item = _controls_linked_table[control];
                    Command command = _device.GetCommand(item.VariantName);

                    // Check if the value is within the range of the command
                    if (command != null && Validator.Valid(value, command))
                    {
                        // The text comparison decides whether anything changed. A null stored
                        // value makes ToString throw; the catch logs it and nothing is written.
                        string itemValue = item.Value.ToString();
                        string editedValue = value.ToString();
                        bModified = itemValue != editedValue;

                        if (bModified)
                        {
                            item.Value = value;

                            //LIGHTSYS+/PROSYS+: mark the value as edited
                            EditedValueByLightsysProsysplus();

                            // Pin runs before the bank change event, so listeners of that event
                            // see the converted value.
                            _controls_linked_table[control] = Pin(item);

                            //For Detector Details
                            _device.FireUpdateBankEventChange(new OverviewGeneralStatusArgs(item));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(_controls_linked_table);
                }
            }

            // Only a real change clears the saved flag, and not while tracking is suppressed.
            if (!_force_ignore_save_on_controls_validate)
            {
                if (_saved)
                {
                    if (bModified)
                    {
                        _saved = false;
                    }
                }
            }
        }

        /// <summary>
        /// Object-keyed write: VariantItem.SetItemValue decides whether the value changed, and only
        /// then is the item pinned. Unlike the cell and control paths it neither raises the edited
        /// flag nor fires the bank change event.
        /// </summary>
        public void SetValue(object variant, object value)
        {
            if (_device == null || value == null)
            {
                return;
            }

            bool bModified = false;
            VariantItem item = null;
            try
            {
                // Plain Enter with Exit in finally; exceptions are not caught in this overload and
                // reach the caller after the lock is released.
                Monitor.Enter(_objects_linked_table);
                if (_objects_linked_table.ContainsKey(variant))
                {
                    item = _objects_linked_table[variant];
                    Command command = _device.GetCommand(item.VariantName);
                    if (command != null)
                    {
                        if (Validator.Valid(value, command))
                        {
                            bModified = item.SetItemValue(value);
                            if (bModified)
                            {
                                _objects_linked_table[variant] = Pin(item);
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(_objects_linked_table);
            }


            if (!_force_ignore_save_on_controls_validate)
            {
                if (_saved)
                {
                    if (bModified)
                    {
                        _saved = false;
                    }
                }
            }
        }

        public object GetValue(int row, int column)
        {
            return GetValue(0, row, column);
        }

        /// <summary>
        /// Returns the stored value of the cell without conversion, or null when the cell has no
        /// link.
        /// </summary>
        public object GetValue(int lead, int row, int column)
        {
            object value = null;

            string key = Collector.GenerateCellUniqueKey(lead, row, column);

            try
            {
                Monitor.Enter(_3d_array_linked_table);
                if (_3d_array_linked_table.ContainsKey(key))
                {
                    VariantItem item = _3d_array_linked_table[key];
                    value = item.Value;
                }
            }
            finally
            {
                Monitor.Exit(_3d_array_linked_table);
            }


            return value;
        }

        /// <summary>
        /// Unlike GetItem(control), this does not read the control; it returns the value last
        /// stored for it.
        /// </summary>
        public object GetValue(System.Windows.Forms.Control control)
        {
            object value = null;

            try
            {
                Monitor.Enter(_controls_linked_table);
                if (_controls_linked_table.ContainsKey(control))
                {
                    VariantItem item = _controls_linked_table[control];
                    value = item.Value;
                }
            }
            finally
            {
                Monitor.Exit(_controls_linked_table);
            }


            return value;
        }

        /// <summary>
        /// Returns null both for an unlinked object and for a linked item whose value is null;
        /// callers cannot tell the two apart from the result.
        /// </summary>
        public object GetValue(object variant)
        {
            object value = null;

            try
            {
                Monitor.Enter(_objects_linked_table);
                if (_objects_linked_table.ContainsKey(variant))
                {
                    VariantItem item = _objects_linked_table[variant];
                    value = item.Value;
                }
            }
            finally
            {
                Monitor.Exit(_objects_linked_table);
            }


            return value;
        }

        public void Linkage(int row, int column, VariantItem item)
        {
            Linkage(0, row, column, item);
        }

        /// <summary>
        /// A new key stores the item as given; an existing key replaces the old item with the new
        /// one after Pin converts its value. So a cell's first link keeps the value's original type
        /// until a later link or write pins it.
        /// </summary>
        public void Linkage(int lead, int row, int column, VariantItem item)
        {
            string key = Collector.GenerateCellUniqueKey(lead, row, column);

            try
            {
                Monitor.Enter(_3d_array_linked_table);
                if (_3d_array_linked_table.ContainsKey(key))
                {
                    _3d_array_linked_table[key] = Pin(item);
                }
                else
                {
                    _3d_array_linked_table.Add(key, item);
                }
            }
            finally
            {
                Monitor.Exit(_3d_array_linked_table);
            }
        }

        /// <summary>
        /// Same add-or-replace rule as for cells; PopulateLinkage calls this as its last step.
        /// </summary>
        public void Linkage(System.Windows.Forms.Control control, VariantItem item)
        {
            try
            {
                Monitor.Enter(_controls_linked_table);
                if (_controls_linked_table.ContainsKey(control))
                {
                    _controls_linked_table[control] = Pin(item);
                }
                else
                {
                    _controls_linked_table.Add(control, item);
                }
            }
            finally
            {
                Monitor.Exit(_controls_linked_table);
            }
        }

        /// <summary>
        /// Same rule for object keys, which are matched through their own Equals and GetHashCode.
        /// </summary>
        public void Linkage(object variant, VariantItem item)
        {
            try
            {
                Monitor.Enter(_objects_linked_table);
                if (_objects_linked_table.ContainsKey(variant))
                {
                    _objects_linked_table[variant] = Pin(item);
                }
                else
                {
                    _objects_linked_table.Add(variant, item);
                }
            }
            finally
            {
                Monitor.Exit(_objects_linked_table);
            }
        }

        /// <summary>
        /// Removing a control that has no link does nothing; event handlers attached by
        /// PopulateLinkage stay on the control.
        /// </summary>
        public void Release(System.Windows.Forms.Control control)
        {
            try
            {
                Monitor.Enter(_controls_linked_table);
                if (_controls_linked_table.ContainsKey(control))
                {
                    _controls_linked_table.Remove(control);
                }
            }
            finally
            {
                Monitor.Exit(_controls_linked_table);
            }
        }

        /// <summary>
        /// Removes an object's link, if it has one.
        /// </summary>
        public void Release(object variant)
        {
            try
            {
                Monitor.Enter(_objects_linked_table);
                if (_objects_linked_table.ContainsKey(variant))
                {
                    _objects_linked_table.Remove(variant);
                }
            }
            finally
            {
                Monitor.Exit(_objects_linked_table);
            }
        }

        /// <summary>
        /// Removes the link of one cell, if any; the two-argument overload uses lead 0.
        /// </summary>
        public void Release(int lead, int row, int column)
        {
            string key = Collector.GenerateCellUniqueKey(lead, row, column);
            try
            {
                Monitor.Enter(_3d_array_linked_table);
                if (_3d_array_linked_table.ContainsKey(key))
                {
                    _3d_array_linked_table.Remove(key);
                }
            }
            finally
            {
                Monitor.Exit(_3d_array_linked_table);
            }
        }

        public void Release(int row, int column)
        {
            Release(0, row, column);
        }

        public bool SearchElement(VariantItem item, ref System.Windows.Forms.Control control)
        {
            return SearchElement(item.VariantName, ref control);
        }

        /// <summary>
        /// Finds the first control whose item has the given name, in the dictionary's enumeration
        /// order; the ref argument keeps its passed value when nothing matches.
        /// </summary>
        public bool SearchElement(string variant_name, ref System.Windows.Forms.Control control)
        {
            bool found = false;
            try
            {
                Monitor.Enter(_controls_linked_table);

                // A linear scan, since the table is keyed by control rather than by name.
                foreach (KeyValuePair<Control, VariantItem> pair in _controls_linked_table)
                {
                    if (pair.Value.VariantName == variant_name)
                    {
                        found = true;
                        control = pair.Key;
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(_controls_linked_table);
            }
            return found;
        }

        public bool SearchElement(VariantItem item, ref object variant)
        {
            return SearchElement(item.VariantName, ref variant);
        }

        /// <summary>
        /// Same name search over the object links.
        /// </summary>
        public bool SearchElement(string variant_name, ref object variant)
        {
            bool found = false;
            try
            {
                Monitor.Enter(_objects_linked_table);

                foreach (KeyValuePair<object, VariantItem> pair in _objects_linked_table)
                {
                    if (pair.Value.VariantName == variant_name)
                    {
                        found = true;
                        variant = pair.Key;
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(_objects_linked_table);
            }
            return found;
        }

        /// <summary>
        /// Position of the control in the dictionary's enumeration order, or NONE_INDEX when it is
        /// not linked; this is not a row or column number.
        /// </summary>
        public int IndexOfLink(System.Windows.Forms.Control control)
        {
            int result = NONE_INDEX;
            int index = 0;

            try
            {
                Monitor.Enter(_controls_linked_table);
                foreach (KeyValuePair<System.Windows.Forms.Control, VariantItem> pair in _controls_linked_table)
                {
                    if (pair.Key == control)
                    {
                        result = index;
                        break;
                    }

                    index++;
                }
            }
            finally
            {
                Monitor.Exit(_controls_linked_table);
            }

            return result;
        }

        public int IndexOfLink(object variant)
        {
            int result = NONE_INDEX;
            int index = 0;
            try
            {
                Monitor.Enter(_objects_linked_table);
                foreach (KeyValuePair<object, VariantItem> pair in _objects_linked_table)
                {
                    // Stored keys are compared through Equals here, where the control overload
                    // compares references with ==.
                    if (pair.Key.Equals(variant))
                    {
                        result = index;
                        break;
                    }

                    index++;
                }
            }
            finally
            {
                Monitor.Exit(_objects_linked_table);
            }

            return result;
        }

        public int IndexOfLink(int row, int column)
        {
            return IndexOfLink(0, row, column);
        }

        /// <summary>
        /// Same position search over cell keys; a cell with no link gives NONE_INDEX.
        /// </summary>
        public int IndexOfLink(int lead, int row, int column)
        {
            string key = Collector.GenerateCellUniqueKey(lead, row, column);

            int result = NONE_INDEX;
            int index = 0;
            try
            {
                Monitor.Enter(_3d_array_linked_table);
                foreach (KeyValuePair<string, VariantItem> pair in _3d_array_linked_table)
                {
                    if (pair.Key == key)
                    {
                        result = index;
                        break;
                    }

                    index++;
                }
            }
            finally
            {
                Monitor.Exit(_3d_array_linked_table);
            }
            return result;
        }

        public bool SearchElement(VariantItem item, ref int row, ref int column)
        {
            return SearchElement(item.VariantName, ref row, ref column);
        }

        /// <summary>
        /// Searches the cells of every lead and reports the found cell's row and column; the lead
        /// it finds is dropped.
        /// </summary>
        public bool SearchElement(string variant_name, ref int row, ref int column)
        {
            int lead = 0;
            return SearchElement(variant_name, ref lead, ref row, ref column);
        }

        public bool SearchElement(VariantItem item, ref int lead, ref int row, ref int column)
        {
            return SearchElement(item.VariantName, ref lead, ref row, ref column);
        }

        /// <summary>
        /// Gives the first cell linked to the name and splits its key back into lead, row and
        /// column through Collector.BreakKey; the refs stay as passed when no cell matches.
        /// </summary>
        public bool SearchElement(string variant_name, ref int lead, ref int row, ref int column)
        {
            bool found = false;
            try
            {
                Monitor.Enter(_3d_array_linked_table);
                foreach (KeyValuePair<string, VariantItem> pair in _3d_array_linked_table)
                {
                    if (pair.Value.VariantName == variant_name)
                    {
                        found = true;
                        Collector.BreakKey(pair.Key, ref lead, ref row, ref column);
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(_3d_array_linked_table);
            }

            return found;
        }

        /// <summary>
        /// Every item of every kind, through TagItemFilter.All.
        /// </summary>
        public List<VariantItem> GetItems()
        {
            return GetItems(TagItemFilter.All);
        }

        /// <summary>
        /// The screens pass true when they receive: the bank's CRC commands of the items' groups
        /// that are out of sync with the device are then added, so they are read again with them.
        /// </summary>
        public List<VariantItem> GetItems(TagItemFilter filter, bool crcCommands)
        {
            // Example: when items A and B belong to a group whose CRC item C is out of sync, C is
            // added once; when C is already among the items, it is not added again.
            List<VariantItem> items = GetItems(filter);
            if (crcCommands)
            {
                items.AddRange(FindCrcCmdThatShouldBeRetrieved(items, _bank).Where(crc => !items.Contains(crc)).ToList());
            }
            return items;
        }
        /// <summary>
        /// Keeps only items whose group CRC item exists in the given bank and holds "-", or holds
        /// blank text while marked out of sync; items without a group signature are dropped. The
        /// input list is not changed, a new filtered list is returned, and the parameter hides the
        /// field of the same name.
        /// </summary>
        public List<VariantItem> PickUpItemsNotSyncWithDevice(List<VariantItem> list, BankStorage _bank)
        {
            //Exclude stored tags that were read successfully but are not supported by the panel.
            list = list.Where(vi => !string.IsNullOrEmpty(vi.GroupSignature) && _bank.GetItem(vi.GroupSignature) != null && (_bank.GetItem(vi.GroupSignature).Value.ToString().Trim() == "-" || (_bank.GetItem(vi.GroupSignature).Value.ToString().Trim() == "" && !_bank.GetItem(vi.GroupSignature).InSyncWithDevcie))).ToList();
            return list;
        }

        // The CRC commands shall be retrieved again when the user clicks Refresh.
        public List<VariantItem> FindCrcCmdThatShouldBeRetrieved(List<VariantItem> list, BankStorage _bank)
        {
            // Maps each item that has a group signature to its group's CRC item in the bank and
            // keeps the ones out of sync; Distinct removes repeats when several items share one
            // group.
            List<VariantItem> item = list.Where(vi => !string.IsNullOrEmpty(vi.GroupSignature))
                .Where(vi => _bank.GetItem(vi.GroupSignature) != null && !_bank.GetItem(vi.GroupSignature).InSyncWithDevcie).Select(vi => _bank.GetItem(vi.GroupSignature)).Distinct().ToList();

            return item;
        }
        /// <summary>
        /// Marks the CRC item of vi's group as stale by setting its value to "-" and its sync flag
        /// to false, which makes both methods above pick it up next time.
        /// </summary>
        public void FindCrcCmdByVariantItemAndUnSyncIt(VariantItem vi, BankStorage bank)
        {
            if (bank == null)
                return;
            if (vi == null)
                return;
            // A null bank or item, a missing signature or a missing CRC item change nothing.
            if (!string.IsNullOrEmpty(vi.GroupSignature))
            {
                VariantItem item = bank.GetItem(vi.GroupSignature);
                if (item != null)
                {
                    item.Value = "-";
                    item.InSyncWithDevcie = false;
                }
            }
        }
        /// <summary>
        /// Remove The ReadOnly Column Commands In the ListView
        /// </summary>
        /// <param name="gl_listview"></param>
        /// <param name="list"> The VariantItems.</param>
        /// <param name="listReadOnlyColumns">Additional columns treated as read-only.</param>
        /// <returns></returns>
        public List<VariantItem> Remove_ReadOnly_Items(ArrayList gl_listview, List<VariantItem> list, List<int> listReadOnlyColumns)
        {
            // The input list is changed in place; return_list refers to that same list.
            List<VariantItem> return_list = list;
            List<VariantItem> remove_list = new List<VariantItem>();
            // Each item can be removed for two reasons: its cell sits in a read-only column, or
            // its command is a device type command.
            for (int i = 0; i < list.Count; i++)
            {
                VariantItem item = list[i];
                int row = 0;
                int column = 0;
                int index = 0;
                // index receives the lead of the first cell linked to the item and selects the
                // list view in gl_listview, so that array must be ordered by lead. Items not
                // linked to any cell skip the column test.
                if (SearchElement(item, ref index, ref row, ref column))
                {
                    bool readOnly = ((GLListView)gl_listview[index]).IsReadOnlyColumn(column);
                    if (!readOnly)
                    {
                        // A column counts as read-only when the list view marks it so or when the
                        // caller lists it in listReadOnlyColumns.
                        if (listReadOnlyColumns.Count > 0)
                        {
                            if (listReadOnlyColumns.Contains(column))
                                readOnly = true;
                        }
                    }

                    if (readOnly)
                    {
                        if (!remove_list.Contains(item))
                        {
                            remove_list.Add(item);
                        }
                    }
                }
                // Every item reaches this command lookup, whether or not it is shown in a cell.
                Command cm = _device.GetCommand(item);


                //commands starting with "DTYPZE", "DTYPBE", "DTYPWM", "DTYPOE" and "DTYPBD" are device type commands and cannot be saved, they are skipped too
                if (cm.VariantName.Contains("DTYPZE") || cm.VariantName.Contains("DTYPBE") || cm.VariantName.Contains("DTYPWM") || cm.VariantName.Contains("DTYPOE") || cm.VariantName.Contains("DTYPBD"))
                {
                    if (!remove_list.Contains(item))
                    {
                        remove_list.Add(item);
                    }
                }
            }
            if (remove_list.Count > 0)
            {
                foreach (VariantItem item in remove_list)
                {
                    // Removal is by name, so every entry sharing a removed item's name goes, not
                    // only the instance found.
                    list.RemoveAll(itemInList => item.VariantName == itemInList.VariantName);
                }
            }
            try
            {
                return_list = list;
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return return_list;
        }

        /// <summary>
        /// Collects the items of the three link tables, then the bank's items under the given
        /// filter, and narrows the result by the filter.
        /// </summary>
        public List<VariantItem> GetItems(TagItemFilter filter)
        {
            List<VariantItem> tags = new List<VariantItem>();
            try
            {
                Monitor.Enter(_3d_array_linked_table);
                tags.AddRange(_3d_array_linked_table.Values);
            }
            finally
            {
                Monitor.Exit(_3d_array_linked_table);
            }

            try
            {
                Monitor.Enter(_controls_linked_table);
                tags.AddRange(_controls_linked_table.Values);
            }
            finally
            {
                Monitor.Exit(_controls_linked_table);
            }

            try
            {
                Monitor.Enter(_objects_linked_table);
                tags.AddRange(_objects_linked_table.Values);
            }
            finally
            {
                Monitor.Exit(_objects_linked_table);
            }

            // SetFilter changes the bank's own state, and the bank keeps this filter after the
            // call returns.
            _bank.SetFilter(filter);
            tags.AddRange(_bank.Items);

            if (filter == TagItemFilter.NormalOnly)
            {
                // For NormalOnly, repeats of a name are reduced to the first one; since link
                // tables were added before the bank, a linked item wins over a bank item of the
                // same name.
                var query = tags.GroupBy(i => i.VariantName)
                               .Select(g => g.First())
                               .ToList();
                if (query != null && query.Count > 0)
                {
                    tags.Clear();
                    tags.AddRange(query);
                }
            }

            List<VariantItem> remove_tags = new List<VariantItem>();

            // Items are then dropped by the opposite kind: NormalOnly drops names the bank holds
            // as Stored, StoredOnly drops names the bank holds as Normal, and for any other filter
            // nothing is dropped.
            foreach (VariantItem item in tags)
            {
                bool found = false;
                
                switch (filter)
                {
                    case TagItemFilter.NormalOnly:
                        found = _bank.Exists(item.VariantName, TagItemBehavior.Stored);
                        break;
                    case TagItemFilter.StoredOnly:
                        found = _bank.Exists(item.VariantName, TagItemBehavior.Normal);
                        break;
                }
                if (found)
                {
                    remove_tags.Add(item);
                }

            }
            // Removal happens in a second loop because the list cannot be changed while the
            // foreach above walks it.
            foreach (VariantItem item in remove_tags)
            {
                tags.Remove(item);
            }

            return tags;
        }


        /// <summary>
        /// Builds the full list through GetItems() on each call, which also sets the bank filter to
        /// All, and returns the first item with the name; linked items come before bank items.
        /// </summary>
        public VariantItem GetItem(string variant_name)
        {
            List<VariantItem> items = GetItems();

            VariantItem found_item = null;

            foreach (VariantItem item in items)
            {
                if (item.VariantName == variant_name)
                {
                    found_item = item;
                    break;
                }
            }

            return found_item;
        }

        /// <summary>
        /// Reading has a side effect: the linked item's value is replaced by the control's current
        /// value, converted to the command's value type. Returns null for an unlinked control.
        /// </summary>
        public VariantItem GetItem(System.Windows.Forms.Control control)
        {
            VariantItem item = null;
            try
            {
                Monitor.Enter(_controls_linked_table);
                if (_controls_linked_table.ContainsKey(control))
                {
                    item = _controls_linked_table[control];

                    Command command = _device.GetCommand(item);

                    //Item.value come from Control.		
                    object control_value = Collector.GetControlValue(control);
                    // Example: a box showing 7 for a command of type Int16 leaves an Int16 7 in
                    // the item. A failed conversion throws to the caller after the lock is
                    // released.
                    item.Value = Convert.ChangeType(control_value, command.ValueType);

                }
            }
            finally
            {
                Monitor.Exit(_controls_linked_table);
            }

            return item;
        }

        /// <summary>
        /// Returns the stored item for the object, or null; unlike the control overload nothing is
        /// refreshed.
        /// </summary>
        public VariantItem GetItem(object variant)
        {
            VariantItem item = null;
            try
            {
                Monitor.Enter(_objects_linked_table);
                if (_objects_linked_table.ContainsKey(variant))
                {
                    item = _objects_linked_table[variant];
                }
            }
            finally
            {
                Monitor.Exit(_objects_linked_table);
            }

            return item;
        }

        public VariantItem GetItem(int row, int column)
        {
            return GetItem(0, row, column);
        }

        /// <summary>
        /// Returns the item linked to the cell as stored, with no conversion or side effect.
        /// </summary>
        public VariantItem GetItem(int lead, int row, int column)
        {
            VariantItem item = null;

            string key = Collector.GenerateCellUniqueKey(lead, row, column);

            try
            {
                Monitor.Enter(_3d_array_linked_table);
                if (_3d_array_linked_table.ContainsKey(key))
                {
                    item = _3d_array_linked_table[key];
                }
            }
            finally
            {
                Monitor.Exit(_3d_array_linked_table);
            }

            return item;
        }

        /// <summary>
        /// Replaces the first linked item with the same name, looking in cells, then controls, then
        /// objects, and stops at the first table that has it. An item linked nowhere is added to
        /// the bank only when the bank already knows the name; otherwise it is dropped.
        /// </summary>
        public void SetItem(VariantItem item)
        {
            string key = string.Empty;
            System.Windows.Forms.Control control = null;
            object variant = null;
            bool found = false;

            try
            {
                // Each table is locked on its own, so the three searches do not form one atomic
                // step.
                Monitor.Enter(_3d_array_linked_table);

                foreach (KeyValuePair<string, VariantItem> pair in _3d_array_linked_table)
                {
                    if (pair.Value.VariantName == item.VariantName)
                    {
                        key = pair.Key;
                        break;
                    }
                }
                if (key.Length > 0)
                {
                    _3d_array_linked_table[key] = item;
                    found = true;
                }
            }
            finally
            {
                Monitor.Exit(_3d_array_linked_table);
            }

            if (found)
            {
                return;
            }

            try
            {
                Monitor.Enter(_controls_linked_table);

                foreach (KeyValuePair<System.Windows.Forms.Control, VariantItem> pair in _controls_linked_table)
                {
                    if (pair.Value.VariantName == item.VariantName)
                    {
                        control = pair.Key;
                        break;
                    }
                }
                if (control != null)
                {
                    _controls_linked_table[control] = item;
                    found = true;
                }
            }
            finally
            {
                Monitor.Exit(_controls_linked_table);
            }

            if (found)
            {
                return;
            }

            try
            {
                Monitor.Enter(_objects_linked_table);

                foreach (KeyValuePair<object, VariantItem> pair in _objects_linked_table)
                {
                    if (pair.Value.VariantName == item.VariantName)
                    {
                        variant = pair.Key;
                        break;
                    }
                }
                if (variant != null)
                {
                    _objects_linked_table[variant] = item;
                    found = true;
                }
            }
            finally
            {
                Monitor.Exit(_objects_linked_table);
            }

            if (found)
            {
                return;
            }

            if (_bank.Exists(item.VariantName))
            {
                _bank.Add(item);
            }
        }

        /// <summary>
        /// False once a changed value was written through SetValue or NeedSave was called;
        /// ResetSave makes it true again.
        /// </summary>
        public bool Saved
        {
            get { return _saved; }
        }

        /// <summary>
        /// Marks the current values as saved; the next changed write clears the flag again.
        /// </summary>
        public void ResetSave()
        {
            _saved = true;
        }

        /// <summary>
        /// Marks the values as needing a save without any value change.
        /// </summary>
        public void NeedSave()
        {
            _saved = false;
        }

        /// <summary>
        /// While enabled, SetValue still validates and stores values but leaves the saved flag as
        /// it is.
        /// </summary>
        public void ForceIgnoreSaveOnControlsValidating(bool enabled)
        {
            _force_ignore_save_on_controls_validate = enabled;
        }

        /// <summary>
        /// Checks a value against the named command through Validator; the other ValidateValue
        /// overloads look up the linked item's name and end here.
        /// </summary>
        public bool ValidateValue(string variant_name, object value)
        {
            return Validator.Valid(value, variant_name, _device);
        }

        public bool ValidateValue(VariantItem item, object value)
        {
            return ValidateValue(item.VariantName, value);
        }

        /// <summary>
        /// False when the control is not linked or its item is null; exceptions are logged and also
        /// give false.
        /// </summary>
        public bool ValidateValue(System.Windows.Forms.Control control, object value)
        {
            bool result = false;

            try
            {
                Monitor.Enter(_controls_linked_table);
                if (_controls_linked_table.ContainsKey(control))
                {
                    VariantItem item = _controls_linked_table[control];
                    if (item != null)
                    {
                        result = ValidateValue(item, value);
                    }
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            finally
            {
                Monitor.Exit(_controls_linked_table);
            }

            return result;
        }

        /// <summary>
        /// False when the object is not linked; unlike the control overload, exceptions are not
        /// caught here.
        /// </summary>
        public bool ValidateValue(object variant, object value)
        {
            bool result = false;
            try
            {
                Monitor.Enter(_objects_linked_table);
                if (_objects_linked_table.ContainsKey(variant))
                {
                    VariantItem item = _objects_linked_table[variant];
                    result = ValidateValue(item, value);
                }
            }
            finally
            {
                Monitor.Exit(_objects_linked_table);
            }

            return result;
        }

        /// <summary>
        /// ValidateValue the specified row, column and value.
        /// </summary>
        /// <param name="row">Row.</param>
        /// <param name="column">Column.</param>
        /// <param name="value">Value.</param>
        public bool ValidateValue(int row, int column, object value)
        {
            // A null value is rejected before the lead-0 search.
            if (value == null)
            {
                return false;
            }

            return ValidateValue(0, row, column, value);
        }

        /// <summary>
        /// False for a null value or for a cell with no link.
        /// </summary>
        public bool ValidateValue(int lead, int row, int column, object value)
        {
            if (value == null)
            {
                return false;
            }

            bool result = false;

            string key = Collector.GenerateCellUniqueKey(lead, row, column);

            try
            {
                Monitor.Enter(_3d_array_linked_table);
                if (_3d_array_linked_table.ContainsKey(key))
                {
                    VariantItem item = _3d_array_linked_table[key];
                    result = ValidateValue(item, value);
                }
            }
            finally
            {
                Monitor.Exit(_3d_array_linked_table);
            }

            return result;
        }

        /// <summary>
        /// Checks the value last stored for the control, not what the control shows now; no stored
        /// value gives false.
        /// </summary>
        public bool Validate(System.Windows.Forms.Control control)
        {
            bool valid = false;

            object value = GetValue(control);

            if (value != null)
            {
                valid = ValidateValue(control, value);
            }

            return valid;
        }

        public bool Validate(int row, int column)
        {
            return Validate(0, row, column);
        }

        /// <summary>
        /// A cell with no link or no value gives false, since ValidateValue rejects null.
        /// </summary>
        public bool Validate(int lead, int row, int column)
        {
            object value = GetValue(lead, row, column);

            return ValidateValue(lead, row, column, value);
        }

        public bool Validate(int row, int column, object value)
        {
            return Validate(0, row, column, value);
        }

        /// <summary>
        /// Checks a proposed value for a cell without storing it; null gives false.
        /// </summary>
        public bool Validate(int lead, int row, int column, object value)
        {
            bool valid = false;

            if (value != null)
            {
                valid = ValidateValue(lead, row, column, value);
            }

            return valid;
        }

        public Command GetColumnCommand(int column)
        {
            return GetColumnCommand(0, column);
        }

        /// <summary>
        /// The command of a column is taken from its row-0 cell, so a column whose row 0 is not
        /// linked has no command. Example: lead 0, column 2 reads the key of cell (0, 0, 2).
        /// </summary>
        public Command GetColumnCommand(int lead, int column)
        {
            Command command = null;

            string key = Collector.GenerateCellUniqueKey(lead, 0, column);

            try
            {
                Monitor.Enter(_3d_array_linked_table);
                if (_3d_array_linked_table.ContainsKey(key))
                {
                    VariantItem item = _3d_array_linked_table[key];
                    command = _device.GetCommand(item.VariantName);
                }
            }
            finally
            {
                Monitor.Exit(_3d_array_linked_table);
            }

            return command;
        }

        /// <summary>
        /// Null when the device has no command of that name.
        /// </summary>
        public Command GetCommand(string variant_name)
        {
            return _device.GetCommand(variant_name);
        }

        /// <summary>
        /// The result depends only on the version text: true when it is null or empty, false
        /// otherwise; the command is not examined.
        /// </summary>
        public bool IsValidcommandForPanelVer(Command UseCommand, string PanelVersion)
        {
            bool Valid = false;

            if (PanelVersion == null || PanelVersion == string.Empty)
            { Valid = true; }
 
            return Valid;
        }

        /// <summary>
        /// Null for a null item, otherwise the device command of the item's name.
        /// </summary>
        public Command GetCommand(VariantItem item)
        {
            if (item != null)
                return GetCommand(item.VariantName);
            return null;
        }

        /// <param name="ScreenId"></param>
        /// <param name="hidden"></param>
        /// <returns></returns>
        public Registration GenerateRegistration(Guid ScreenId, bool hidden)
        {
            return GenerateRegistration(ScreenId, hidden, null);
        }

        /// <param name="ScreenId"></param>
        /// <param name="hidden"></param>
        /// <param name="extra_names"></param>
        /// <returns></returns>
        public Registration GenerateRegistration(Guid ScreenId, bool hidden, List<string> extra_names)
        {
            // Lists the names of every item GetItems() returns, bank items included, then adds the
            // extra names; repeated names are kept.
            Registration registration = new Registration();
            registration.ScreenId = ScreenId;
            registration.Hidden = hidden;

            // Collects all variant names within the current screen.
            List<VariantItem> items = GetItems();
            List<string> var_names = new List<string>();
            foreach (VariantItem item in items)
            {
                var_names.Add(item.VariantName);
            }
            registration.VariantNames.AddRange(var_names);

            if (extra_names != null)
            {
                registration.VariantNames.AddRange(extra_names);
            }

            return registration;
        }

        /// <summary>
        /// Checks a serial code under the accessories rules of SerialCode.
        /// </summary>
        public bool ValidateEmptySerialCode(string serial_code)
        {
            SerialCode sc = new SerialCode(serial_code, tagSerialLogic.Accessories);
            return sc.Validate();

        }

        /// <summary>
        /// Same check with the accessory type passed on to SerialCode.Validate.
        /// </summary>
        public bool ValidateEmptySerialCode(string serial_code, int accessory_type)
        {
            SerialCode sc = new SerialCode(serial_code, tagSerialLogic.Accessories);
            return sc.Validate(serial_code, accessory_type);
        }

        /// <summary>
        /// SerialCode's own empty code text.
        /// </summary>
        public string GetEmptySerialCode()
        {
            return SerialCode.Empty;
        }

        public void SetColor(System.Windows.Forms.Control control, VariantItem item)
        {
            SetColor(control, item, true);
        }

        /// <summary>
        /// Colors a control by its item's status. When ApplicationPoint.GetColorWarning() is off,
        /// the invalid, error and emulation colors all become the plain back color, so only the
        /// enabled or read-only distinction stays visible.
        /// </summary>
        public void SetColor(System.Windows.Forms.Control control, VariantItem item, bool enabled)
        {
            if (control == null)
            {
                return;
            }

            Command command = GetCommand(item);

            Color invalid_color = ApplicationPoint.GetColorWarning() ? ColorStylePicker.InvalidColor : ColorStylePicker.BackColor;
            Color error_color = ApplicationPoint.GetColorWarning() ? ColorStylePicker.ErrorColor : ColorStylePicker.BackColor;
            Color emulation_color = ApplicationPoint.GetColorWarning() ? ColorStylePicker.EmulationColor : ColorStylePicker.BackColor;
            switch (item.Status)
            {
                case tagVariantStatus.Error:
                    Validator.SetColor(control, error_color);
                    break;

                case tagVariantStatus.Success:
                    //emulation items
                    if (command.Category == tagCommandCategory.Emulation)
                    {
                        Validator.SetColor(control, emulation_color);
                        break;
                    }
                    // Emulation commands get their own color above whatever their value; other
                    // commands have their value checked with the command's regular expression.
                    bool valid = command.RegularExpression.IsValid(item.Value);
                    if (valid)
                    {
                        //Recovery original color
                        try
                        {
                            // A valid value takes the parent's back color when enabled, or the
                            // read-only color when not; controls that do not allow a transparent
                            // color get the plain back color instead.
                            Color back_color = enabled ? control.Parent.BackColor : ColorStylePicker.ReadOnlyColor;
                            Color final_color = !Collector.AllowTransparentColor(control) ? ColorStylePicker.BackColor : back_color;
                            Validator.SetColor(control, final_color);
                        }
                        catch
                        {
                            // A control with no parent throws on control.Parent.BackColor and
                            // lands here, so it gets the plain back color.
                            Validator.SetColor(control, ColorStylePicker.BackColor);
                        }

                    }
                    else
                    {
                        Validator.SetColor(control, invalid_color);
                    }
                    break;

                case tagVariantStatus.Cancel:
                    Validator.SetColor(control, ColorStylePicker.BackColor);
                    break;

                // StandBy leaves the current color as it is.
                case tagVariantStatus.StandBy:
                    break;
            }
        }

        public void SetColor(int column, GLVSubItem glv_subitem, VariantItem item)
        {
            SetColor(0, column, glv_subitem, item, true);
        }

        public void SetColor(int column, GLVSubItem glv_subitem, VariantItem item, bool enabled)
        {
            SetColor(0, column, glv_subitem, item, enabled);
        }

        public void SetColor(int lead, int column, GLVSubItem glv_subitem, VariantItem item)
        {
            SetColor(lead, column, glv_subitem, item, true);
        }

        /// <summary>
        /// List cell version: the column's command comes from its row-0 link, and with no command
        /// the value counts as valid. The enabled argument reaches Validator.SetColor only in the
        /// valid and cancel cases.
        /// </summary>
        public void SetColor(int lead, int column, GLVSubItem glv_subitem, VariantItem item, bool enabled)
        {
            if (glv_subitem == null)
            {
                return;
            }

            Command command = GetColumnCommand(lead, column);

            Color invalid_color = ApplicationPoint.GetColorWarning() ? ColorStylePicker.InvalidColor : ColorStylePicker.BackColor;
            Color error_color = ApplicationPoint.GetColorWarning() ? ColorStylePicker.ErrorColor : ColorStylePicker.BackColor;
            switch (item.Status)
            {
                case tagVariantStatus.Error:
                    Validator.SetColor(glv_subitem, error_color);
                    break;

                case tagVariantStatus.Success:
                    bool valid = true;

                    if (command != null)
                    {
                        valid = command.RegularExpression.IsValid(item.Value);
                    }

                    if (valid)
                    {
                        Validator.SetColor(glv_subitem, ColorStylePicker.BackColor, enabled);

                    }
                    else
                    {
                        Validator.SetColor(glv_subitem, invalid_color);
                    }
                    break;

                case tagVariantStatus.Cancel:
                    Validator.SetColor(glv_subitem, ColorStylePicker.BackColor, enabled);
                    break;

                case tagVariantStatus.StandBy:
                    break;
            }
        }

        /// <summary>
        /// Tree list cell version; it has no enabled argument and takes the column command from row
        /// 0 in the same way.
        /// </summary>
        public void SetColor(int lead, int column, GTLSubItem gtl_subitem, VariantItem item)
        {
            if (gtl_subitem == null)
            {
                return;
            }

            Command command = GetColumnCommand(lead, column);

            Color invalid_color = ApplicationPoint.GetColorWarning() ? ColorStylePicker.InvalidColor : ColorStylePicker.BackColor;
            Color error_color = ApplicationPoint.GetColorWarning() ? ColorStylePicker.ErrorColor : ColorStylePicker.BackColor;
            switch (item.Status)
            {
                case tagVariantStatus.Error:
                    Validator.SetColor(gtl_subitem, error_color);
                    break;

                case tagVariantStatus.Success:

                    bool valid = command.RegularExpression.IsValid(item.Value);

                    if (valid)
                    {
                        Validator.SetColor(gtl_subitem, ColorStylePicker.BackColor);

                    }
                    else
                    {
                        Validator.SetColor(gtl_subitem, invalid_color);
                    }
                    break;

                case tagVariantStatus.Cancel:
                    Validator.SetColor(gtl_subitem, ColorStylePicker.BackColor);
                    break;

                case tagVariantStatus.StandBy:
                    break;
            }
        }

        /// <summary>
        /// Returns a snapshot of the linked controls that stays usable after the lock is released.
        /// </summary>
        public List<Control> GetControls()
        {
            List<Control> controls = new List<Control>();

            try
            {
                Monitor.Enter(_controls_linked_table);
                foreach (KeyValuePair<Control, VariantItem> pair in _controls_linked_table)
                {
                    controls.Add(pair.Key);
                }
            }
            finally
            {
                Monitor.Exit(_controls_linked_table);
            }

            return controls;
        }

        /// <summary>
        /// Walks up the parent chain and returns the first control whose exact type is the given
        /// type. A control with no parent is returned even when its type differs, so the result is
        /// the top control when no ancestor matches.
        /// </summary>
        public System.Windows.Forms.Control GetRecursiveControl(System.Windows.Forms.Control control, Type type)
        {
            if (control.Parent == null)
            {
                return control;
            }

            if (control.GetType() == type)
            {
                return control;
            }

            return GetRecursiveControl(control.Parent, type);
        }

        /// <summary>
        /// True only when every column touched by the selection is read-only. Selected cells are
        /// reduced to their distinct columns, and a cell whose location is Point.Empty is skipped.
        /// </summary>
        public bool CheckSelectedCellsReadonlyColumn(GLListView gl_listview)
        {
            List<GLVSubItem> selected_cells = gl_listview.SelectedCells;
            bool readonly_column = true;
            List<int> cell_location_x = new List<int>();

            Point location;
            int x;
            foreach (GLVSubItem item in selected_cells)
            {
                location = gl_listview.GetLocationByCell(item);
                if (location != System.Drawing.Point.Empty)
                {
                    x = location.X;
                    if (!cell_location_x.Contains(x))
                    {
                        cell_location_x.Add(x);
                    }
                }
            }

            if (cell_location_x.Count > 0)
            {
                foreach (int cell_x in cell_location_x)
                {
                    readonly_column &= gl_listview.IsReadOnlyColumn(cell_x);
                    if (!readonly_column)
                    {
                        break;
                    }
                }
            }
            else
            {
                // With no usable selection the column under the mouse decides, and when there is
                // none (NONE_INDEX) the result stays true. Example: a selection in columns 1 and 3
                // where only column 1 is read-only gives false.
                int current_column = gl_listview.GetCurrentMouseCellColumn();
                if (current_column > NONE_INDEX)
                {
                    readonly_column &= gl_listview.IsReadOnlyColumn(current_column);
                }
            }

            return readonly_column;
        }


        /// <summary>
        /// Same rule as CheckSelectedCellsReadonlyColumn, with IsNotReadWriteColumn as the test.
        /// </summary>
        public bool CheckSelectedCellsNotReadWriteColumn(GLListView gl_listview)
        {
            List<GLVSubItem> selected_cells = gl_listview.SelectedCells;
            bool notrw_column = true;
            List<int> cell_location_x = new List<int>();

            Point location;
            int x;
            foreach (GLVSubItem item in selected_cells)
            {
                location = gl_listview.GetLocationByCell(item);
                if (location != System.Drawing.Point.Empty)
                {
                    x = location.X;
                    if (!cell_location_x.Contains(x))
                    {
                        cell_location_x.Add(x);
                    }
                }
            }

            if (cell_location_x.Count > 0)
            {
                foreach (int cell_x in cell_location_x)
                {
                    notrw_column &= gl_listview.IsNotReadWriteColumn(cell_x);
                    if (!notrw_column)
                    {
                        break;
                    }
                }
            }
            else
            {
                int current_column = gl_listview.GetCurrentMouseCellColumn();
                if (current_column > NONE_INDEX)
                {
                    notrw_column &= gl_listview.IsNotReadWriteColumn(current_column);
                }
            }

            return notrw_column;
        }


        /// <summary>
        /// Same rule again, with IsEditOnlyColumn as the test.
        /// </summary>
        public bool CheckSelectedCellsEditOnlyColumn(GLListView gl_listview)
        {
            List<GLVSubItem> selected_cells = gl_listview.SelectedCells;
            bool edit_only_column = true;
            List<int> cell_location_x = new List<int>();

            Point location;
            int x;
            foreach (GLVSubItem item in selected_cells)
            {
                location = gl_listview.GetLocationByCell(item);
                if (location != System.Drawing.Point.Empty)
                {
                    x = location.X;
                    if (!cell_location_x.Contains(x))
                    {
                        cell_location_x.Add(x);
                    }
                }
            }

            if (cell_location_x.Count > 0)
            {
                foreach (int cell_x in cell_location_x)
                {
                    edit_only_column &= gl_listview.IsEditOnlyColumn(cell_x);
                    if (!edit_only_column)
                    {
                        break;
                    }
                }
            }
            else
            {
                int current_column = gl_listview.GetCurrentMouseCellColumn();
                if (current_column > NONE_INDEX)
                {
                    edit_only_column &= gl_listview.IsEditOnlyColumn(current_column);
                }
            }

            return edit_only_column;
        }

        /// <summary>
        /// Adds the item of one list cell to a bundle list. The cell's location gives the column as
        /// X and the row as Y; Point.Empty means the cell was not found and nothing is added, and
        /// errors are logged with the item skipped.
        /// </summary>
        private void AddToBundleItems(int lead, GLListView gl_listview, GLVSubItem glv_sub_item, tagOperationDirection direction, ref List<VariantItem> items)
        {
            try
            {
                Point item_and_subitem = gl_listview.GetLocationByCell(glv_sub_item);
                if (item_and_subitem != System.Drawing.Point.Empty)
                {
                    bool readonly_column = gl_listview.IsReadOnlyColumn(item_and_subitem.X);
                    VariantItem variant_item = GetItem(lead, item_and_subitem.Y, item_and_subitem.X);
                    if (!readonly_column)
                    {
                        if (variant_item != null)
                        {
                            items.Add(variant_item);
                        }
                    }
                    else
                    {
                        bool flag = false;

                        // Cells in read-only columns are left out when sending a transaction or
                        // restoring defaults, and included for every other direction.
                        switch (direction)
                        {
                            case tagOperationDirection.SendTransaction:
                            case tagOperationDirection.RestoreDefaults:
                                flag = false;
                                break;

                            default:
                                flag = true;
                                break;
                        }
                        if (flag)
                        {
                            if (variant_item != null)
                            {
                                items.Add(variant_item);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        public Bundle GenerateBandle(IScreen screen, System.Windows.Forms.Control control, tagOperationDirection direction)
        {
            return GenerateBandle(screen, 0, control, direction);
        }

        /// <summary>
        /// Builds a bundle for the right menu from a list view's selected cells, from the mouse
        /// cell when nothing is selected, or from one linked control. Null when the control is
        /// null, no item is found or an error occurs.
        /// </summary>
        public Bundle GenerateBandle(IScreen screen, int lead, System.Windows.Forms.Control control, tagOperationDirection direction)
        {
            Bundle bundle = null;
            try
            {
                if (control != null)
                {
                    List<VariantItem> items = new List<VariantItem>();

                    // The exact type is compared, so a class derived from GLListView takes the
                    // control path below.
                    if (control.GetType() == typeof(GLListView))
                    {
                        GLListView gl_listview = (GLListView)control;

                        List<GLVSubItem> selected_cells = gl_listview.SelectedCells;
                        if (selected_cells.Count > 0)
                        {
                            foreach (GLVSubItem sub_item in selected_cells)
                            {
                                AddToBundleItems(lead, gl_listview, sub_item, direction, ref items);
                            }
                        }
                        else
                        {
                            GLVSubItem current_cell = gl_listview.GetCurrentMouseCell();
                            AddToBundleItems(lead, gl_listview, current_cell, direction, ref items);
                        }
                    }
                    else
                    {
                        // GetItem(control) also refreshes the item from the control's current
                        // value before it goes into the bundle.
                        VariantItem item = GetItem(control);
                        if (item != null)
                        {
                            items.Add(item);
                        }
                    }

                    if (items.Count > 0)
                    {
                        bundle = Bundle.Generate(_device, screen, items, direction, tagBundleDestination.RightMenu);
                    }
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return bundle;
        }

        /// <summary>
        /// Generates the bandle all.
        /// </summary>
        /// <param name="screen">The screen.</param>
        /// <param name="control">The control.</param>
        /// <param name="direction">The direction.</param>
        /// <returns></returns>
        public Bundle GenerateBandleAll(IScreen screen, System.Windows.Forms.Control control, tagOperationDirection direction)
        {
            return GenerateBandleAll(screen, 0, control, direction);
        }

        /// <summary>
        /// Generates the bandle all.
        /// </summary>
        /// <param name="screen">The screen.</param>
        /// <param name="lead">The lead index.</param>
        /// <param name="control">The control.</param>
        /// <param name="direction">The direction.</param>
        /// <returns></returns>
        public Bundle GenerateBandleAll(IScreen screen, int lead, System.Windows.Forms.Control control, tagOperationDirection direction)
        {
            // Bundles every cell of the first selected row. SelectedItems[0] needs a selected row;
            // unlike GenerateBandle, this overload has no catch.
            Bundle bundle = null;
            if (control != null)
            {
                List<VariantItem> items = new List<VariantItem>();

                if (control.GetType() == typeof(GLListView))
                {
                    GLListView gl_listview = (GLListView)control;

                    GLVItem glv_item = gl_listview.SelectedItems[0];
                    if (glv_item.SubItems.Count > 0)
                    {
                        foreach (GLVSubItem sub_item in glv_item.SubItems)
                        {
                            AddToBundleItems(lead, gl_listview, sub_item, direction, ref items);
                        }
                    }
                }

                if (items.Count > 0)
                {
                    bundle = Bundle.Generate(_device, screen, items, direction, tagBundleDestination.RightMenu);
                }
            }

            return bundle;
        }

        /// <param name="control"></param>
        public string ClipText(System.Windows.Forms.Control control)
        {
            // Text for copying: the mouse cell's text for a list view, otherwise
            // Collector.GetControlText. A null control gives an empty string, and errors, such as
            // no cell under the mouse, are logged and give an empty string too.
            string text = string.Empty;

            try
            {
                if (control != null)
                {
                    if (control.GetType() == typeof(GLListView))
                    {
                        GLListView gl_listview = (GLListView)control;
                        GLVSubItem sub_item = gl_listview.GetCurrentMouseCell();
                        text = sub_item.Text;
                    }
                    else
                    {
                        text = Collector.GetControlText(control);
                    }
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return text;
        }


        /// <summary>
        /// Copies colors, font, check state and text from glv_item_origin onto the cell at row and
        /// column. Returns the updated cell, or null for a null list view or on an error such as an
        /// index out of range.
        /// </summary>
        public GLVSubItem UpdateGLVSubItem(GLListView gl_listview, int row, int column, GLVSubItem glv_item_origin)
        {
            try
            {
                if (gl_listview != null)
                {
                    GLVItem item = gl_listview.Items[row];

                    if (item != null)
                    {
                        GLVSubItem sub_item = item.SubItems[column];

                        sub_item.ForeColor = glv_item_origin.ForeColor;
                        sub_item.BackColor = glv_item_origin.BackColor;
                        sub_item.Font = glv_item_origin.Font;
                        sub_item.Checked = glv_item_origin.Checked;
                        sub_item.Text = glv_item_origin.Text;

                        // Keeps the cell's registered editing control in step with the new text.
                        Control control = GetTemplateControl(sub_item);
                        if (control != null)
                        {
                            Collector.SetControlValue(control, glv_item_origin.Text);
                        }

                        return sub_item;
                    }
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return null;
        }

        /// <param name="enabled"></param>
        /// <param name="controls"></param>
        public void LockControls(bool enabled, params System.Windows.Forms.Control[] controls)
        {
            // Locking covers a control with a transparent layer of the same size and position,
            // added to its parent and brought to the front; a list view is made read-only and
            // loses its context menu instead. Controls already in _locked_controls are skipped.
            if (enabled)
            {
                foreach (System.Windows.Forms.Control row in controls)
                {
                    if (!_locked_controls.ContainsKey(row))
                    {
                        System.Windows.Forms.Control parent = row.Parent;
                        TransparentLayer transparent = new TransparentLayer();

                        transparent.Dock = System.Windows.Forms.DockStyle.None;

                        // A control without a parent gets the layer inside itself at (0, 0).
                        if (parent == null)
                        {
                            parent = row;
                            transparent.Location = new Point(0, 0);
                        }
                        else
                        {
                            transparent.Location = row.Location;
                        }

                        // List views are not stored in _locked_controls, so locking one again
                        // repeats these steps.
                        if (row.GetType() == typeof(GLListView))
                        {
                            GLListView gl_listview = (GLListView)row; ;
                            gl_listview.ReadOnly = true;
                            gl_listview.ContextMenuStrip = null;
                        }
                        else
                        {
                            transparent.Size = row.Size;
                            transparent.Visible = true;
                            parent.Controls.Add(transparent);
                            _locked_controls.Add(row, transparent);
                            transparent.BringToFront();
                        }
                    }
                }
                return;
            }

            // Unlocking makes list views editable again but does not give back their context menu;
            // other controls lose their layer if they have one.
            foreach (System.Windows.Forms.Control row in controls)
            {
                if (row.GetType() == typeof(GLListView))
                {
                    GLListView gl_listview = (GLListView)row; ;
                    gl_listview.ReadOnly = false;
                }
                else
                {
                    if (_locked_controls.ContainsKey(row))
                    {
                        System.Windows.Forms.Control parent = row.Parent;
                        if (parent == null)
                        {
                            parent = row;
                        }
                        TransparentLayer transparent = _locked_controls[row];
                        parent.Controls.Remove(transparent);
                        _locked_controls.Remove(row);
                    }
                }
            }
        }

        /// <summary>
        /// True when the object's type implements an interface whose name matches interface_type's
        /// Name, through Type.GetInterface; a null variant throws.
        /// </summary>
        public bool InboundInterface(object variant, Type interface_type)
        {
            Type variant_type = variant.GetType();
            Type found = variant_type.GetInterface(interface_type.Name);
            return !(found == null);
        }

        /// <summary>
        /// Stores the item's current value for the cell.
        /// </summary>
        public void StoreSubItemValue(GLVSubItem glv_subitem, VariantItem item)
        {
            StoreSubItemValue(glv_subitem, item.Value);
        }

        /// <summary>
        /// Keeps the raw value of a cell, replacing any earlier one, for ValidateChildren(lead,
        /// listview) to check later.
        /// </summary>
        public void StoreSubItemValue(GLVSubItem glv_subitem, object value)
        {
            if (_subitems_value_storage.ContainsKey(glv_subitem))
            {
                _subitems_value_storage[glv_subitem] = value;
            }
            else
            {
                _subitems_value_storage.Add(glv_subitem, value);
            }
        }

        /// <summary>
        /// Null when no value was stored for the cell.
        /// </summary>
        public object GetSubItemValue(GLVSubItem glv_subitem)
        {
            object value = null;
            if (_subitems_value_storage.ContainsKey(glv_subitem))
            {
                value = _subitems_value_storage[glv_subitem];
            }
            return value;
        }

        /// <summary>
        /// Turns a hex string into the 1-based numbers of its set bits: digit i covers numbers 4i+1
        /// to 4i+4, with bit 0 as 4i+1, and within a digit the higher numbers come first. Example:
        /// "A3": A is 1010, giving 4 and 2; 3 is 0011, giving 6 and 5; result [4, 2, 6, 5].
        /// </summary>
        public List<int> StringToNibble(string value)
        {
            List<int> nibble = new List<int>();
            if (value != null)
            {
                char[] chars = value.ToString().ToCharArray();
                for (int i = 0; i < chars.Length; i++)
                {
                    // MAX_LOOP_LIGHTSYS is 16 here, used as the number base; a character that is
                    // not a hex digit throws to the caller.
                    byte current = Convert.ToByte(chars[i].ToString(), MAX_LOOP_LIGHTSYS);
                    for (int index = 4; index > 0; index--)
                    {
                        if ((current & (byte)(1 << (index - 1))) > 0)
                        {
                            nibble.Add(i * 4 + index);
                        }
                    }
                }
            }

            return nibble;
        }

        /// <summary>
        /// Inverse of StringToNibble: packs the numbers 1 to the panel's user count into hex
        /// digits, four per digit, bit 0 first. Example: user count 4 and [1, 3] set bits 0 and 2
        /// of the first digit, giving "5".
        /// </summary>
        public string NibbleToString(List<int> array)
        {
            string result = string.Empty;
            byte current = 0;
            int max_user_quantity = 0;
            bool append = false;
            // The user count comes from the panel quantities for RP432, RP512 and RP432MP and is
            // 32 for the RW models; any other signature leaves it 0, and the result is then "0".
            if (_device.Signature == TagSignature.RP432.ToString())
            {
                max_user_quantity = this._device.Panel.QuantitiesList[_device.Panel.key].Users;
            }
            else if (_device.Signature == TagSignature.RW132.ToString() || _device.Signature == TagSignature.RW232.ToString() || _device.Signature == TagSignature.RW332.ToString())
            {
                max_user_quantity = Assistant.MAX_LOOP_AGILITY;
            }
            else if (_device.Signature == TagSignature.RP512.ToString() || _device.Signature == TagSignature.RP432MP.ToString())
            {
                max_user_quantity = this._device.Panel.QuantitiesList[_device.Panel.key].Users;
            }

            int index = 0;
            int step = 0;
            // Index 0 runs at step 0, before the first digit starts; indices 1 to 4 fill the first
            // digit, 5 to 8 the second, and so on.
            while (index < max_user_quantity + 1)// user 0 (PIN code zero) is reserved for the service engineer
            {
                append = false;
                if (array.Contains(index))
                {
                    current |= (byte)(1 << (step - 1));
                }

                // When step reaches 4 the digit is complete and appended; step restarts at 0 and
                // becomes 1 for the next index.
                if (step == 4)
                {
                    append = true;
                    result += current.ToString("X");
                    current = 0;
                    step = 0;
                }
                index++;
                step++;
            }

            // A last partial digit is appended as well. Example: 6 users give two digits, the
            // second holding users 5 and 6.
            if (!append)
            {
                result += current.ToString("X");
            }
            return result;
        }

        /// <summary>
        /// Removes trailing colons, so "Zone name:" becomes "Zone name"; null gives an empty
        /// string.
        /// </summary>
        public string TrimLabelText(string text)
        {
            char[] charsToTrim = { ':' };

            if (text != null)
            {
                return text.TrimEnd(charsToTrim);
            }
            return String.Empty;

        }

        /// <summary>
        /// Names of the cells of one lead in row-major order, rows*columns entries, with an empty
        /// string for cells without a link; row r, column c is at index r*columns + c. The table is
        /// read here without its lock.
        /// </summary>
        public List<string> GetVariantNames(int lead, int rows, int columns)
        {
            List<string> result = new List<string>();

            for (int row = 0; row < rows; row++)
            {
                for (int column = 0; column < columns; column++)
                {
                    string key = Collector.GenerateCellUniqueKey(lead, row, column);
                    string variant_name = string.Empty;
                    if (_3d_array_linked_table.ContainsKey(key))
                    {
                        VariantItem item = _3d_array_linked_table[key];
                        variant_name = item.VariantName;
                    }
                    result.Add(variant_name);
                }
            }

            return result;
        }

        public List<string> GetVariantNames(int rows, int columns)
        {
            return GetVariantNames(0, rows, columns);
        }

        public List<string> GetVariantNames(int lead, GLListView listview)
        {
            return GetVariantNames(lead, listview.Items.Count, listview.Columns.Count);
        }

        public List<string> GetVariantNames(GLListView listview)
        {
            return GetVariantNames(0, listview.Items.Count, listview.Columns.Count);
        }

        /// <summary>
        /// Appends the trimmed label in brackets: "Edit" and " Zone 1 " give "Edit [Zone 1]". An
        /// empty label still leaves a trailing space, "Edit ".
        /// </summary>
        public string CombinePopupCaption(string dlg_text, string label_text)
        {
            string dlg_caption = dlg_text;
            string label = string.Empty;
            if (label_text.Trim().Length > 0)
            {
                label = string.Format("[{0}]", label_text.Trim());
            }
            dlg_caption = string.Format("{0} {1}", dlg_text, label);
            return dlg_caption;
        }

        /// <summary>
        /// The first control registered for a cell is kept; later calls for the same cell do
        /// nothing.
        /// </summary>
        public void AddTemplateControl(GLVSubItem glv_subitem, int column, System.Windows.Forms.Control control)
        {
            if (!_template_control_table.ContainsKey(glv_subitem))
            {
                _template_control_table.Add(glv_subitem, new TemplateControlKeeper(column, control));
            }
        }

        /// <summary>
        /// Null when no template control was registered for the cell.
        /// </summary>
        public System.Windows.Forms.Control GetTemplateControl(GLVSubItem glv_subitem)
        {
            Control control = null;
            if (_template_control_table.ContainsKey(glv_subitem))
            {
                control = _template_control_table[glv_subitem].Control;
            }
            return control;
        }

        /// <summary>
        /// Checks the control's current value against its command's regular expression; GetItem
        /// also copies that value into the linked item. An unlinked control ends in the catch and
        /// gives false.
        /// </summary>
        public bool ValidateChildren(System.Windows.Forms.Control control)
        {
            bool result = false;
            try
            {
                VariantItem item = GetItem(control);
                Command command = GetCommand(item);
                object control_value = Collector.GetControlValue(control);
                result = command.RegularExpression.IsValid(control_value);
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return result;
        }

        public bool ValidateChildren(GLListView gl_listview)
        {
            return ValidateChildren(0, gl_listview);
        }

        /// <summary>
        /// Checks the stored raw values of the selected cells, or of the mouse cell when nothing is
        /// selected, against their commands' regular expressions; no cell at all gives false.
        /// </summary>
        public bool ValidateChildren(int lead, GLListView gl_listview)
        {
            bool result = false;
            try
            {
                List<GLVSubItem> selected_cells = new List<GLVSubItem>();
                if (gl_listview.SelectedCells.Count > 0)
                {
                    selected_cells.AddRange(gl_listview.SelectedCells);
                }
                else
                {
                    GLVSubItem current = gl_listview.GetCurrentMouseCell();
                    if (current != null)
                    {
                        selected_cells.Add(current);
                    }
                }

                result = selected_cells.Count > 0;

                if (result)
                {
                    Point item_and_subitem;
                    int row, column;
                    VariantItem item;
                    Command command;
                    object control_value;
                    foreach (GLVSubItem sub_item in selected_cells)
                    {
                        item_and_subitem = gl_listview.GetLocationByCell(sub_item);
                        // A cell that cannot be located fails the whole check.
                        result = item_and_subitem != System.Drawing.Point.Empty;
                        if (result)
                        {
                            row = item_and_subitem.Y;
                            column = item_and_subitem.X;
                            item = GetItem(lead, row, column);
                            command = this.GetCommand(item);
                            control_value = GetSubItemValue(sub_item);

                            // A cell without a command keeps the true from its location and
                            // passes; the loop stops at the first failing cell.
                            if (command != null)
                            {
                                result = command.RegularExpression.IsValid(control_value);
                            }
                        }
                        if (!result)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return result;
        }


        /// <summary>
        /// Some commands from template are special (ex. command UDADDR & dropdownlist Items), program have to 
        /// expend some controls and datas to panel.
        /// </summary>
        public void EditedValueByLightsysProsysplus()
        {
            // Only the RP432, RP512 and RP432MP signatures raise the edited flag and the device's
            // edited-value event; other signatures change nothing.
            try
            {
                if (_device == null)
                    return;
                
                // A signature that is not a TagSignature name makes Enum.Parse throw; the error is
                // logged and nothing is marked.
                TagSignature dev_type = (TagSignature)Enum.Parse(typeof(TagSignature), _device.Signature);
                switch (dev_type)
                {
                    case TagSignature.RP432:
                    case TagSignature.RP512:
                    case TagSignature.RP432MP:
                        _etitedValue = true;
                        _device.FireEditedValueChanged(this._etitedValue);
                        break;
                }

            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <param name="control"></param>
        /// <param name="item"></param>
        /// <param name="deviceVer"></param>
        public void PopulateLinkage(System.Windows.Forms.Control control, VariantItem item, decimal deviceVer)
        {
            // DeviceVer is kept for VersionEnable, and each call overwrites it.
            DeviceVer = deviceVer;

            // With no item the control is colored as invalid and left unlinked and without
            // handlers.
            if (item == null)
            {
                Validator.SetColor(control, false);
                return;
            }

            // A version of 0 or less leaves Enabled untouched; a positive version disables
            // controls whose command's version rules reject it.
            if (deviceVer > 0)
            {
                control.Enabled = VersionEnable(item);//For Firmware Version
            }

            //Get command
            Command command = GetCommand(item);
            // The range is set before the value, so the value goes into a control that already
            // carries the command's limits.
            Collector.SetControlRange(control, command);

            //Item value from xml, control from template.
            bool result = Collector.SetControlValue(control, item);

            // SetControlValue reports whether the item's value fit the control. The handlers are
            // attached only afterwards, so on a first link this filling does not run them and
            // neither writes back nor clears the saved flag.
            if (result)
            {
                //from config.xml item to template.
                SetColor(control, item);
            }
            else
            {
                //the value read from the xml file cannot be converted to the control's format, so '-' shows in the control,
                //then whole control turns red to attract user's attention.
                Validator.SetColor(control, false);
            }

            // Check boxes commit on every state change. Other controls commit when they validate
            // on losing focus. The handler is removed before it is added, so a control linked again
            // has one.
            if (control is CheckBox)
            {
                ((CheckBox)control).CheckStateChanged -= new EventHandler(Control_ValueChanged);
                ((CheckBox)control).CheckStateChanged += new EventHandler(Control_ValueChanged);
            }
            else
            {
                // Validating is raised only for controls with CausesValidation true, so it is set
                // here.
                control.CausesValidation = true;
                control.Validating -= new System.ComponentModel.CancelEventHandler(OnControlValidating);
                control.Validating += new System.ComponentModel.CancelEventHandler(OnControlValidating);
            }

            // The link is made last; until then ValidateValue(control) would find no item for this
            // control.
            Linkage(control, item);
        }

        #region For Version
        /// <summary>
        /// True unless the item's command has version rules that reject DeviceVer; a missing
        /// command or an error leaves the control enabled.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool enable = true;
            try
            {
                Command cc = GetCommand(vi);
                if (cc != null && !cc.VersionValidation.IsValid(DeviceVer))
                {
                    enable = false;
                }

            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return enable;
        }
        #endregion For Version

        #region Event Handler

        /// <summary>
        /// Runs when a linked control other than a check box loses focus: a valid value is written
        /// through SetValue, an invalid one is logged and cancels the focus change, so the user
        /// stays in the control. The control is colored by the result in both cases.
        /// </summary>
        private void OnControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Control control = (Control)sender;

            object value = Collector.GetControlValue(control);

            bool result = ValidateValue(control, value);
            if (result)
            {
                SetValue(control, value);
            }
            else
            {
                _RalnotixLoggingClass.ApplLog.Error(string.Format("Control = {0}, Value = {1}", control.Name, value), MethodBase.GetCurrentMethod().Name);
                e.Cancel = true;
            }

            Validator.SetColor(control, result);
        }

        /// <summary>
        /// Check box counterpart: each state change is validated and written at once; an invalid
        /// state is logged and colored but cannot be refused.
        /// </summary>
        private void Control_ValueChanged(object sender, EventArgs e)
        {
            Control control = (Control)sender;

            object value = Collector.GetControlValue(control);
            bool result = ValidateValue(control, value);
            if (result)
            {
                SetValue(control, value);
            }
            else
            {
                _RalnotixLoggingClass.ApplLog.Error(string.Format("Control={0}, Value={1}", control.Name, value), MethodBase.GetCurrentMethod().Name);
            }
            Validator.SetColor(control, result);
        }


        #endregion Event Handler

        #region Get&Set Property 

        /// <summary>
        /// Text before the first comma of the item's value, or the whole trimmed value when it has
        /// no comma; "A,3,1" gives "A". A null value throws to the caller.
        /// </summary>
        public String GetBusDeviceType(VariantItem busDeviceTypeItem)
        {
            String busDeviceType = string.Empty;

            String commaBus = busDeviceTypeItem.Value.ToString().Trim();
            if (commaBus.ToString().Trim().Contains(","))
            {
                int index = commaBus.ToString().Trim().IndexOf(",");
                busDeviceType = commaBus.ToString().Trim().Substring(0, index);
            }
            else
            {
                busDeviceType = commaBus.Trim();
            }

            return busDeviceType;
        }

        /// <summary>
        /// One character after the last comma: "5,2,W" gives "W", and "5,2,W7" also gives "W". No
        /// comma gives an empty string, and so does a comma at the end, through the logged
        /// exception.
        /// </summary>
        public String GetDetectorSource(VariantItem detectorSourceItem)
        {
            String detectorSource = string.Empty;
            try
            {
                String commaBus = detectorSourceItem.Value.ToString().Trim();
                if (commaBus.ToString().Trim().Contains(","))
                {
                    int index = commaBus.ToString().Trim().LastIndexOf(",");
                    detectorSource = commaBus.ToString().Trim().Substring(index + 1, 1);
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return detectorSource;
        }

        /// <summary>
        /// Turns a hex partition mask into text ranges for one drop-down item whose value is i,
        /// reading as many partitions as the panel has; see GetPartitionHexToDigits for the bit
        /// order. On error the list is empty.
        /// </summary>
        public List<DropDownItem> GetPartitionForScreenArticle(int i, string partitionValue)
        {
            List<DropDownItem> result = new List<DropDownItem>();
            try
            {
                string hexBin = string.Empty;
                string partitionList = string.Empty;
                List<int> partitionIDs = new List<int>();

                // Each hex digit becomes four binary digits, reversed so bit 0 comes first: "3"
                // gives 0011, then 1100, meaning the first two partitions of that digit.
                foreach (char hex in partitionValue.ToCharArray())
                {
                    string pIDString = Convert.ToString(Convert.ToInt32(hex.ToString(), MAX_LOOP_LIGHTSYS), 2).PadLeft(4, '0');
                    char[] charArray = pIDString.ToCharArray();
                    Array.Reverse(charArray);
                    pIDString = new string(charArray);
                    hexBin += pIDString;
                }

                // A mask with fewer bits than the panel's partition count makes Substring throw,
                // which leaves the list empty.
                for (int index = 0; index < _device.Panel.Quantities.Partitions; index++)
                {
                    string hexChar = hexBin.Substring(index, 1);
                    if (hexChar == "1")
                    {
                        partitionIDs.Add(index + 1);
                    }
                }

                string finalPathitToDigits = string.Empty;

                // group connective numbers and partition them by minimun and maximum
                foreach (IEnumerable<int> rcPartition in GroupConsecutive(partitionIDs))
                {
                    // GroupConsecutive yields one empty run for an empty list, which this check
                    // skips, so no partitions give an item with empty text.
                    if (rcPartition.Count() != 0)
                    {
                        int max = rcPartition.Max();
                        int min = rcPartition.Min();
                        if (max == min)
                        {
                            partitionList = min.ToString();
                        }
                        else
                        {
                            partitionList = string.Format("{0}-{1}", min, max);
                        }

                        if (finalPathitToDigits == string.Empty)
                        {
                            finalPathitToDigits = partitionList;
                        }
                        else
                        {
                            finalPathitToDigits = string.Format("{0}, {1}", finalPathitToDigits, partitionList);
                        }
                    }
                }

                // Example: bits for partitions 1, 2, 3 and 6 give "1-3, 6".
                DropDownItem item = new DropDownItem(i, finalPathitToDigits);
                result.Add(item);
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }

        /// <summary>
        /// Builds the channel text of one accessory from its comma-separated channel string, as one
        /// drop-down item with value i. Fields are read by position and their meaning depends on
        /// the accessory type; for detectors, outputs and key fobs field 0 is the bus, shown plus
        /// one, and fields 2 and 1 follow padded to two digits.
        /// </summary>
        public List<DropDownItem> GetChannelForScreenArticle(int i, string itemValue, tagAccessoryType deviceType)
        {
            List<DropDownItem> result = new List<DropDownItem>();
            String Text = string.Empty;
            char[] charsToTrim = { ',' };
            // The split runs outside the try, so a null itemValue throws to the caller, while a
            // string with too few fields is logged and gives an empty list.
            string[] commaBus = itemValue.Split(charsToTrim);
            try
            {
                switch (deviceType)
                {
                    case tagAccessoryType.Detector:
                        // Bus 255 means an on-board zone: zones with i below ZonesOnBoard show bus
                        // 0, others DETECTOR_CHANNEL_NOT_EXIST. Example: "255,4,1,x,W" with i 2
                        // and 8 zones on board gives "W 0:01:04".
                        if (commaBus[0].Trim() == BUS_ID_NOT_DEFINE)
                        {
                            if (i < this._device.Panel.Quantities.ZonesOnBoard)
                            {
                                Text = string.Format("{0} {1}:{2}:{3}", commaBus[4], 0, commaBus[2].PadLeft(2, '0'), commaBus[1].PadLeft(2, '0'));
                            }
                            else
                            {
                                Text = DETECTOR_CHANNEL_NOT_EXIST;
                            }
                        }
                        else
                        {
                            // Example: "1,4,2,x,W" gives "W 2:02:04".
                            Text = string.Format("{0} {1}:{2}:{3}", commaBus[4], Convert.ToInt16(commaBus[0]) + 1, commaBus[2].PadLeft(2, '0'), commaBus[1].PadLeft(2, '0'));
                        }
                        break;

                    case tagAccessoryType.Output:
                        if (commaBus[0].Trim() == BUS_ID_NOT_DEFINE)
                        {
                            // Example: "255,3,0" with i 5 gives "0:00:03"; with i 6 it gives
                            // CHANNEL_NOT_EXIST.
                            if (i < OUTPUT_ON_BOARD)
                            {
                                Text = string.Format("{0}:{1}:{2}", 0, commaBus[2].PadLeft(2, '0'), commaBus[1].PadLeft(2, '0'));
                            }
                            else
                            {
                                Text = CHANNEL_NOT_EXIST;
                            }
                        }
                        else
                        {
                            Text = string.Format("{0}:{1}:{2}", Convert.ToInt16(commaBus[0]) + 1, commaBus[2].PadLeft(2, '0'), commaBus[1].PadLeft(2, '0'));
                        }
                        break;

                    case tagAccessoryType.KeyFob:
                        // Key fobs test field 3 for the unset value but still print field 0 as the
                        // bus.
                        if (commaBus[3].Trim() == KEYFOB_BUS_ID_NOT_DEFINE)
                        {
                            Text = CHANNEL_NOT_EXIST;
                        }
                        else
                        {
                            Text = string.Format("{0}:{1}:{2}", Convert.ToInt16(commaBus[0]) + 1, commaBus[2].PadLeft(2, '0'), commaBus[1].PadLeft(2, '0'));
                        }
                        break;

                    case tagAccessoryType.Siren:
                    case tagAccessoryType.Keypad:
                    case tagAccessoryType.PowerSupply:
                    case tagAccessoryType.ProxReader:
                    case tagAccessoryType.ZoneExpander:
                        // Bus devices carry the bus in field 1 and the two padded numbers in
                        // fields 3 and 2; "NONE" anywhere in the string means no channel. Example:
                        // "K,0,5,2" gives "1:02:05".
                        if (!itemValue.Contains(NONE_BUS_DEVICE))
                        {
                            Text = string.Format("{0}:{1}:{2}", Convert.ToInt16(commaBus[1]) + 1, commaBus[3].PadLeft(2, '0'), commaBus[2].PadLeft(2, '0'));
                        }
                        else
                        {
                            Text = CHANNEL_NOT_EXIST;
                        }
                        break;

                    // Door openers show only the bus, field 1 plus one, or "--" when no device is
                    // set.
                    case tagAccessoryType.DoorOpener:
                        if (!itemValue.Contains(NONE_BUS_DEVICE))
                        {
                            Text = (Convert.ToInt16(commaBus[1]) + 1).ToString();
                        }
                        else
                        {
                            Text = "--";
                        }
                        break;

                    // Other types leave the text empty, but an item is still added below.
                    default:
                        break;
                }
                DropDownItem item = new DropDownItem(i, Text);
                result.Add(item);
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }

        /// <summary>
        /// The bus, expander and UO number of output i as the LightSys Plus output screen shows
        /// them, each in one drop-down item whose value is i. itemValue is the output's channel
        /// list: field 0 is the bus, shown plus one or "--" for 255; field 3 the expander and
        /// field 1 the UO number, shown as two digits or "--" for 0 (and for expander 128).
        /// </summary>
        public List<DropDownItem> GetUoBusIdForScreenArticle(int i, string itemValue)
        {
            return GetUoFieldForScreenArticle(i, itemValue, 0);
        }

        public List<DropDownItem> GetUoExpanderIdForScreenArticle(int i, string itemValue)
        {
            return GetUoFieldForScreenArticle(i, itemValue, 3);
        }

        public List<DropDownItem> GetUoNumberForScreenArticle(int i, string itemValue)
        {
            return GetUoFieldForScreenArticle(i, itemValue, 1);
        }

        /// <summary>
        /// Reads one trimmed comma field of itemValue. Example with "0,5,x,2": field 0 gives "1",
        /// field 1 gives "05", field 3 gives "02". A missing field throws, is logged and gives an
        /// empty list.
        /// </summary>
        private List<DropDownItem> GetUoFieldForScreenArticle(int i, string itemValue, int field)
        {
            List<DropDownItem> result = new List<DropDownItem>();
            try
            {
                string value = itemValue.Split(',')[field].Trim();
                string text;
                if (field == 0)
                {
                    text = (value == BUS_ID_NOT_DEFINE) ? "--" : (Convert.ToInt16(value) + 1).ToString();
                }
                else
                {
                    text = (value == "0" || (field == 3 && value == "128")) ? "--" : value.PadLeft(2, '0');
                }
                result.Add(new DropDownItem(i, text));
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }

        /// <summary>
        /// Text before the first comma of the bus detector type, or the whole string without a
        /// comma, as one drop-down item with value i; "Z8,1" gives "Z8".
        /// </summary>
        public List<DropDownItem> GetBusDetectorTypeForScreenArticle(int i, string busDetectorType)
        {
            List<DropDownItem> result = new List<DropDownItem>();
            try
            {

                string expanderDropText = string.Empty;
                if (busDetectorType.Contains(","))
                {
                    int index = busDetectorType.IndexOf(",");
                    expanderDropText = busDetectorType.Substring(0, index);
                }
                else
                {
                    expanderDropText = busDetectorType;
                }
                DropDownItem item = new DropDownItem(i, expanderDropText);
                result.Add(item);
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }

        /// <summary>
        /// Turns a hex partition mask into ranges of 1-based partition numbers, reading the first
        /// PartitionCount bits. Example: "31000000" with 8 partitions: 3 reversed is 1100,
        /// partitions 1 and 2; 1 reversed is 1000, partition 5; result "1-2, 5".
        /// </summary>
        public string GetPartitionHexToDigits(int PartitionCount, string partitionValue)
        {
            string result = string.Empty;
            try
            {
                long outID = -1;

                // A mask that reads as the decimal number 0, such as "00000000", means no
                // partition and returns empty text; any other mask, decimal-looking or not, is
                // read as hex below.
                if (long.TryParse(partitionValue, out outID))
                {
                    //no any partitions were assigned. - ZPART
                    if (outID == 0)
                        return string.Empty;
                }

                string hexBin = string.Empty;

                foreach (char hex in partitionValue.ToCharArray())
                {
                    string pIDString = Convert.ToString(Convert.ToInt32(hex.ToString(), MAX_LOOP_LIGHTSYS), 2).PadLeft(4, '0');
                    char[] charArray = pIDString.ToCharArray();
                    Array.Reverse(charArray);
                    pIDString = new string(charArray);
                    hexBin += pIDString;
                }

                // group connective numbers and partition them by minimun and maximum
                {
                    string partitionList = string.Empty;

                    List<int> partitionIDs = new List<int>();

                    // A PartitionCount above four times the mask length makes Substring throw; the
                    // error is logged and the result stays empty.
                    for (int index = 0; index < PartitionCount; index++)
                    {
                        string hexChar = hexBin.Substring(index, 1);
                        if (hexChar == "1")
                        {
                            partitionIDs.Add(index + 1);
                        }
                    }

                    // The loop already adds numbers in order; the sort keeps GroupConsecutive's
                    // input ascending in any case.
                    partitionIDs.Sort();

                    foreach (IEnumerable<int> rcPartition in GroupConsecutive(partitionIDs).ToList())
                    {
                        if (rcPartition.Count() != 0)
                        {
                            int max = rcPartition.Max();
                            int min = rcPartition.Min();
                            if (max == min)
                            {
                                partitionList = min.ToString();
                            }
                            else
                            {
                                partitionList = string.Format("{0}-{1}", min, max);
                            }

                            if (result == string.Empty)
                            {
                                result = partitionList;
                            }
                            else
                            {
                                result = string.Format("{0}, {1}", result, partitionList);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }

        /// <summary>
        /// Splits an ascending sequence into runs in which each number is at most one above the
        /// previous; equal numbers stay in the same run. Example: [1, 2, 3, 5, 7, 8] gives [1, 2,
        /// 3], [5], [7, 8]. The last run is yielded after the loop, so an empty input still yields
        /// one empty run.
        /// </summary>
        public IEnumerable<IEnumerable<int>> GroupConsecutive(IEnumerable<int> list)
        {
            List<int> temp = new List<int>();
            foreach (int i in list)
            {
                // The run list is yielded and then replaced, not cleared, so runs already handed
                // out keep their contents.
                if ((temp.Count == 0) || (i - temp[temp.Count - 1] <= 1))
                {
                    temp.Add(i);
                }
                else
                {
                    yield return temp;
                    temp = new List<int>() { i };
                }
            }
            yield return temp;
        }

        /// <param name="partitionValue"></param>
        /// <param name="notSelectedPartition"></param>
        /// <param name="style"></param>
        /// <returns></returns>
        public string GetPartitionDigitsToHex(string partitionValue, bool notSelectedPartition = false, TagNumberStyle style = TagNumberStyle.HexNumber)
        {
            // Inverse of GetPartitionHexToDigits: turns text such as "1-2, 5" into an 8-digit hex
            // mask of 32 partitions. Text that fails the pattern, or names a partition above the
            // panel's count, gives an empty string.
            string result = string.Empty;
            try
            {
                // Integer style skips the mask: a single number from 1 to the partition count
                // comes back as it is, anything else as an empty string.
                if (style == TagNumberStyle.Integer)
                {
                    int part_value = 0;
                    if(int.TryParse(partitionValue, out part_value))
                    {
                        if(part_value>=1 && part_value<=this._device.Panel.Quantities.Partitions)
                        {
                            return part_value.ToString();
                        }
                        return result;
                    }
                    return result;
                }
                // With notSelectedPartition, blank text means no partition and gives an all-zero
                // mask; without it, blank text fails the pattern below and gives an empty string.
                if (notSelectedPartition && partitionValue.Trim() == string.Empty)
                {
                    return "00000000";
                }

                // Accepts comma-separated numbers 1 to 32 or ranges of them, with optional spaces,
                // such as "1", "3-5, 8" or "5-3"; 0 and 33 fail.
                Regex re = re = new Regex(@"^(([1-9]|[1-2][0-9]|3[0-2])(-([1-9]|[1-2][0-9]|3[0-2]))?\s*($|,\s*))+$");
                // The pattern itself allows ending on a comma, so this extra test rejects text
                // like "1,".
                bool isValid = re.IsMatch(partitionValue) && !partitionValue.EndsWith(",");
                if (isValid)
                {
                    List<int> listPlainNumbers = new List<int>();

                    char[] charsToTrim = { ',' };
                    string[] commaPartitions = partitionValue.Split(charsToTrim);
                    foreach (string plainValue in commaPartitions)
                    {
                        if (plainValue.Contains("-"))
                        {
                            char[] trimHyphen = { '-' };
                            string[] hyphenPartition = plainValue.Split(trimHyphen);
                            // A reversed range such as "5-3" is read as 3 to 5.
                            short min = Math.Min(Convert.ToInt16(hyphenPartition[0].Trim()), Convert.ToInt16(hyphenPartition[1].Trim()));
                            short max = Math.Max(Convert.ToInt16(hyphenPartition[0].Trim()), Convert.ToInt16(hyphenPartition[1].Trim()));
                            for (int indiPlainValue = min; indiPlainValue <= max; indiPlainValue++)
                            {
                                if (!listPlainNumbers.Contains(indiPlainValue))
                                {
                                    listPlainNumbers.Add(indiPlainValue);
                                }
                            }
                        }
                        else
                        {
                            // Repeats are dropped, so "2, 1-3" gives 1, 2, 3.
                            if (!listPlainNumbers.Contains(Convert.ToInt16(plainValue.Trim())))
                            {
                                listPlainNumbers.Add(Convert.ToInt16(plainValue.Trim()));
                            }
                        }

                    }
                    //partition regrouping, re-allocation
                    listPlainNumbers.Sort();

                    // Every number must fit the panel; one number too high voids the whole result.
                    bool out_of_range = listPlainNumbers.Exists(p => p > this._device.Panel.Quantities.Partitions);
                    if (out_of_range)
                    {
                        return result;
                    }

                    string hexBin = string.Empty;
                    // Bits are built four partitions at a time, each group reversed so its first
                    // partition becomes the lowest bit of its hex digit, and groups follow from
                    // the most significant digit down. Example: "1-2, 5" gives 0011, 0001, then 24
                    // zeros.
                    for (int i = 1; i <= Assistant.MAX_LOOP_AGILITY; i++)
                    {
                        string pID = listPlainNumbers.Contains(i) ? "1" : "0";
                        hexBin += pID;
                        if (i % 4 == 0)
                        {
                            char[] charArray = hexBin.ToCharArray();
                            Array.Reverse(charArray);
                            hexBin = new string(charArray);

                            result += hexBin;
                            hexBin = string.Empty;
                        }
                    }

                    // Read as a binary number and written in base 16 (MAX_LOOP_LIGHTSYS) in upper
                    // case, so the example above becomes "31000000".
                    result = Convert.ToString(Convert.ToInt64(result, 2), Assistant.MAX_LOOP_LIGHTSYS).ToUpper();
                    // Leading zero digits are lost in the conversion and restored here: only
                    // partition 32 gives the number 8, padded to "00000008".
                    result = result.PadLeft(8, '0');
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }

        //Master Slave zone handling
        /// <summary>
        /// 1st, 2nd, 3rd distinguish
        /// </summary>
        /// <param name="bank">BankStorage control</param>
        /// <param name="zoneNumber">displayed zone number</param>
        /// <param name="zoneSerialNumber">zone serial number</param>
        /// <returns>which detector is</returns>
        public TagMultiDetectorType GetMutiTechDetectorType(BankStorage bank, int zoneNumber, string zoneSerialNumber)
        {
            // Only two-way zone group B detectors of the main multi-tech product are examined. The
            // zone counts as a slave when an earlier zone is marked in the bank as a main
            // multi-tech zone: one or two places back, or up to three for hardwired detectors. For
            // locally looped detectors, a main zone two places back gives Universal. Anything else,
            // or any error, gives None. One place back gives Magnet, two places back Shock.
            TagMultiDetectorType retVal = TagMultiDetectorType.None;

            try
            {
                SerialCode serialCode = new SerialCode(zoneSerialNumber, tagSerialLogic.Accessories);
                if (serialCode.GroupByte == tagAgilityDeviceID.DetectorTwoWayZoneGroupB)
                {
                    VariantItem itemMultiZoneState = bank.GetItem(CommandsText.CommandExistsMainMultiZones);

                    if (itemMultiZoneState != null)
                    {
                        if (itemMultiZoneState.Value != null)
                        {
                            AllocationAccessory zoneSerialNumStatusOrigin = new AllocationAccessory();
                            zoneSerialNumStatusOrigin.Value = itemMultiZoneState.Value.ToString().Trim();

                            if (serialCode.Group == (int)tagProduct.LightsysMainMultiTechZoneDetector)
                            {
                                switch (serialCode.Category)
                                {
                                    case (int)tagLoopDetectorCategory.Wireless:
                                        // Example: wireless zone 12 with zone 11 marked as a main
                                        // zone gives Magnet; with only zone 10 marked, Shock.
                                        if (zoneSerialNumStatusOrigin.IsExists(zoneNumber - 1))
                                            retVal = TagMultiDetectorType.Magnet;
                                        else if (zoneSerialNumStatusOrigin.IsExists(zoneNumber - 2))
                                            retVal = TagMultiDetectorType.Shock;
                                        break;
                                    case (int)tagLoopDetectorCategory.Hardwired:
                                        if (zoneSerialNumStatusOrigin.IsExists(zoneNumber - 1))
                                            retVal = TagMultiDetectorType.Magnet;
                                        else if (zoneSerialNumStatusOrigin.IsExists(zoneNumber - 2))
                                            retVal = TagMultiDetectorType.Shock;
                                        else if (zoneSerialNumStatusOrigin.IsExists(zoneNumber - 3))
                                            retVal = TagMultiDetectorType.Universal;
                                        break;
                                    case (int)tagLoopDetectorCategory.Locallooped:
                                        if (zoneSerialNumStatusOrigin.IsExists(zoneNumber - 1))
                                            retVal = TagMultiDetectorType.Magnet;
                                        else if (zoneSerialNumStatusOrigin.IsExists(zoneNumber - 2))
                                            retVal = TagMultiDetectorType.Universal;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return retVal;
        }

        /// <summary>
        /// Reads the IP card status text into StatusIPCArgs and reports its accessory communication
        /// trouble flag; a null item, a value that is not a string, or a parse error gives false.
        /// </summary>
        public bool IsCommunicationTroubleOnIpCard(VariantItem ipStatusItem)
        {
            bool isCommunicationTrouble = false;

            try
            {
                if (ipStatusItem != null)
                {
                    StatusIPCArgs statusIpc = new StatusIPCArgs((String)ipStatusItem.Value);
                    isCommunicationTrouble = statusIpc.AccessoryCommunicationTrouble;
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return isCommunicationTrouble;
        }

        public void WaitingCloseExecuteWpsWifiWindow(int timeInSeconds)
        {
            // Calls GUI.WaitProcessInMs with the given number 1000 times in a row, and returns
            // only after the last call.
            for (int i = 1; i <= 1000; i++)
            {
                GUI.WaitProcessInMs(timeInSeconds);
            }
        }

        /// <summary>
        /// True as soon as one repeater slot, numbered 1 to the panel's repeater count, holds a
        /// serial that SerialCode.Legality accepts; command names are the repeater serial command
        /// text followed by the slot number.
        /// </summary>
        public bool IsRepeaterExist(BankStorage bank)
        {
            bool isExist = false;
            try
            {

                for (int index = 0; index < this._device.Panel.Quantities.Repeaters; index++)
                {

                    VariantItem cmdRepeaterSN = bank.GetItem(CommandsText.CommandRepeaterSerialNumber + (index + 1).ToString());

                    // default SN is "999999" or "000000" , it is not exist
                    if (cmdRepeaterSN != null)
                    {
                        String zoneSNRepeater = (String)cmdRepeaterSN.Value;
                        if (SerialCode.Legality(zoneSNRepeater))
                        {
                            isExist = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return isExist;
        }


        /// <summary>
        /// True only for a main multi-tech detector serial of group B whose own zone number is
        /// marked in the bank's list of main multi-tech zones.
        /// </summary>
        public bool IsMainMutiTechDetector(BankStorage bank, int zoneNumber, string zoneSerialNumber)
        {
            bool isMainMutiTech = false;
            try
            {
                SerialCode serialCode = new SerialCode(zoneSerialNumber, tagSerialLogic.Accessories);
                if (serialCode.GroupByte == tagAgilityDeviceID.DetectorTwoWayZoneGroupB)
                {
                    //Master Slave zone handling
                    VariantItem itemMultiZoneState = bank.GetItem(CommandsText.CommandExistsMainMultiZones);

                    if (itemMultiZoneState != null)
                    {
                        if (itemMultiZoneState.Value != null)
                        {
                            AllocationAccessory zoneSerialNumStatusOrigin = new AllocationAccessory();
                            zoneSerialNumStatusOrigin.Value = itemMultiZoneState.Value.ToString().Trim();

                            if (serialCode.Group == (int)tagProduct.LightsysMainMultiTechZoneDetector && zoneSerialNumStatusOrigin.IsExists(zoneNumber))
                                isMainMutiTech = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return isMainMutiTech;
        }

        /// <summary>
        /// For the secondary zones of a main multi-tech detector, reports whether the zone's
        /// repeater setting differs from the given repeater; repeaterIndex is zero-based while the
        /// ZNREP values are one-based.
        /// </summary>
        public bool GetAssignToRepeatertForNotMainMutiTechDetector(BankStorage bank, int zoneNumber, string zoneSerialNumber, int repeaterIndex)
        {
            bool isNotAssignToRepeater = false;

            try
            {
                SerialCode serialCode = new SerialCode(zoneSerialNumber, tagSerialLogic.Accessories);
                if (serialCode.GroupByte == tagAgilityDeviceID.DetectorTwoWayZoneGroupB)
                {
                    //Master Slave zone handling
                    VariantItem itemMultiZoneState = bank.GetItem(CommandsText.CommandExistsMainMultiZones);

                    if (itemMultiZoneState != null)
                    {
                        if (itemMultiZoneState.Value != null)
                        {
                            AllocationAccessory zoneSerialNumStatusOrigin = new AllocationAccessory();
                            zoneSerialNumStatusOrigin.Value = itemMultiZoneState.Value.ToString().Trim();

                            if (serialCode.Group == (int)tagProduct.LightsysMainMultiTechZoneDetector)
                            {
                                switch (serialCode.Category)
                                {
                                    case (int)tagLoopDetectorCategory.Wireless:
                                    case (int)tagLoopDetectorCategory.Locallooped:
                                        if (zoneSerialNumStatusOrigin.IsExists(zoneNumber - 1))
                                        {
                                            // Example: wireless zone 9 with zone 8 marked as main
                                            // reads ZNREP9; a value of 2 with repeaterIndex 1
                                            // matches and gives false, a value of 3 gives true.
                                            VariantItem znRepeaterItem = bank.GetItem("ZNREP" + (zoneNumber).ToString());
                                            if (znRepeaterItem != null && znRepeaterItem.Value != null && Convert.ToInt32(znRepeaterItem.Value) != repeaterIndex + 1)
                                            {
                                                isNotAssignToRepeater = true;
                                            }
                                        }
                                        break;

                                    case (int)tagLoopDetectorCategory.Hardwired:
                                        if (zoneSerialNumStatusOrigin.IsExists(zoneNumber - 1))
                                        {
                                            VariantItem znRepeaterFirstItem = bank.GetItem("ZNREP" + (zoneNumber).ToString());
                                            if (znRepeaterFirstItem != null && znRepeaterFirstItem.Value != null && Convert.ToInt32(znRepeaterFirstItem.Value) != repeaterIndex + 1)
                                            {
                                                isNotAssignToRepeater = true;
                                            }
                                        }
                                        else if (zoneSerialNumStatusOrigin.IsExists(zoneNumber - 2))
                                        {
                                            // A hardwired zone two places after the main zone is
                                            // checked through the repeater of the zone before it,
                                            // ZNREP of zoneNumber - 1.
                                            VariantItem znRepeaterSecondItem = bank.GetItem("ZNREP" + (zoneNumber - 1).ToString());
                                            if (znRepeaterSecondItem != null && znRepeaterSecondItem.Value != null && Convert.ToInt32(znRepeaterSecondItem.Value) != repeaterIndex + 1)
                                            {
                                                isNotAssignToRepeater = true;
                                            }
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return isNotAssignToRepeater;
        }

        /// <summary>
        /// Tells whether a main multi-tech serial belongs to a secondary zone by comparing it with
        /// the serials stored under ZSN of the previous one or two zones; hardwired detectors look
        /// two zones back, wireless and locally looped ones one.
        /// </summary>
        public bool IsNotMainMutiTechDetectorType(BankStorage bank, int zoneNumber, string zoneSerialNumber)
        {
            bool isNotMainMutiTech = false;

            try
            {
                SerialCode serialCode = new SerialCode(zoneSerialNumber, tagSerialLogic.Accessories);
                if (serialCode.GroupByte == tagAgilityDeviceID.DetectorTwoWayZoneGroupB)
                {
                    string beforeSerialNumber = string.Empty;
                    string prevBeforeSerialNumber = string.Empty;
                    // Zone 1 has no earlier zone and zone 2 only one; a missing ZSN item in the
                    // bank throws, which is logged and gives false.
                    if (zoneNumber > 1)
                        beforeSerialNumber = bank.GetItem("ZSN" + (zoneNumber - 1).ToString()).Value.ToString().Trim();
                    if (zoneNumber > 2)
                        prevBeforeSerialNumber = bank.GetItem("ZSN" + (zoneNumber - 2).ToString()).Value.ToString().Trim();

                    if (serialCode.Group == (int)tagProduct.LightsysMainMultiTechZoneDetector)
                    {
                        switch (serialCode.Category)
                        {
                            case (int)tagLoopDetectorCategory.Wireless:
                            case (int)tagLoopDetectorCategory.Locallooped:
                                if (zoneSerialNumber.Equals(beforeSerialNumber))
                                    isNotMainMutiTech = true;
                                break;

                            case (int)tagLoopDetectorCategory.Hardwired:
                                if (zoneSerialNumber.Equals(beforeSerialNumber))
                                    isNotMainMutiTech = true;
                                if (zoneSerialNumber.Equals(prevBeforeSerialNumber))
                                    isNotMainMutiTech = true;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return isNotMainMutiTech;
        }

        /// <summary>
        /// The screen name must match one of the device's screens; otherwise Find returns null and
        /// reading CrcCommands throws to the caller. The screen's own list is returned, not a copy.
        /// </summary>
        public List<string> GetCrcCommandForScreen(string screenName)
        {
            TeldaNix.Configuration.Data.Device.Screen screen = this._device.Screens.Find(s => s.ScreenTypeName == screenName);

            return screen.CrcCommands;
        }

        /// <summary>
        /// Splits a hex string into chunks of NibbleSize digits and writes each chunk's
        /// 4*NibbleSize bits, lowest bit first. Example: "A3" with size 2 is 163, giving
        /// "11000101"; with size 1, A gives "0101" and 3 gives "1100".
        /// </summary>
        private string Command2VarNibble(string VarValue, int NibbleSize)
        {
            FunctionName(MethodBase.GetCurrentMethod().Name);

            string result = string.Empty;
            try
            {
                string SubVarValue = string.Empty;

                for (int j = 0; j < VarValue.Length; j += NibbleSize)
                {
                    for (int w = 0; w < NibbleSize; w++)
                    {
                        if (VarValue.Length > j + w)
                        {
                            SubVarValue += VarValue[j + w];
                        }
                    }

                    if (SubVarValue.Length > 0)
                    {
                        // A shorter last chunk still yields 4*NibbleSize bits: "ABC" with size 2
                        // reads "AB", then "C", each as 8 bits. A character that is not hex
                        // throws, is logged, and the bits written so far are returned.
                        int i = Convert.ToInt32(SubVarValue, MAX_LOOP_LIGHTSYS);
                        for (int k = 0; k < 4 * NibbleSize; k++)
                        {
                            int mask = (1 << k);

                            if ((i & mask) > 0)
                            {
                                result += '1';

                            }
                            else
                            {
                                result += '0';
                            }
                        }
                    }
                    else
                    {
                        for (int k = 0; k < 4 * NibbleSize; k++)
                        {
                            result += '0';
                        }
                    }
                    SubVarValue = string.Empty;
                }
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }

        #endregion Get&Set Property 
        #endregion Methods
    }
}
