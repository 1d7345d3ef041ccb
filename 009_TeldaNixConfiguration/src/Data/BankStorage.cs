using System;
using System.Collections.Generic ;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml ;
using TeldaNix.Configuration.Common ;
using TeldaNix.Configuration.Data.Device ;
using TeldaNix.Configuration.Data.Application ;
using TeldaNix.Configuration.Services ;
using TeldaNix.Configuration.Forms ;
using TeldaNix.Configuration.BaseClass;

using System.IO ;
using System.Reflection;

using DatabaseInterface.DatabaseObjectValue;

namespace TeldaNix.Configuration.Data
{

    /// <summary>
    /// BankStorage main class.
    /// This class is responsible for the storing and saving of commands to the database. Code to call syntactic analyzers via a provider is stored here
    /// </summary>
    public class BankStorage : IXML,ICloneable
    {
    
        #region Entities

        #region Private

        /// <summary>
        /// Определяет делимите для полей с манипуляцией типо 0007:7 ( где 7 = кол-во по порядку )
        /// </summary>
        private const char allocationDelimiter = ':';

        /// <summary>
        /// Module name
        /// </summary>
        private String ModuleName;

        /// <summary>
        /// Class Name
        /// </summary>
        private String ClassName;
        
        /// <summary>
        /// This is shared by every instance and set by the first constructor that runs.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass = null;

        /// <summary>
        /// ClientID reference
        /// </summary>
        private int _clientId;

        /// <summary>
        /// Device reference
        /// </summary>
        private Device.Device _device;
        
        /// <summary>
        /// Bank storage of items
        /// </summary>
        private readonly Dictionary<String, VariantItem> _items;
        

        /// <summary>
        /// Data filter ( Normal, Stored )
        /// </summary>
        private TagItemFilter _filter;

        /// <summary>
        /// Storage status tracking table
        /// </summary>
        private readonly Dictionary<String, TagItemStorageStatus> _storageStatusTable;
        
        #endregion


        /// <summary>
        /// Variant names whose replacement through Add raises ItemMonitorChanged.
        /// </summary>
        public readonly List<String> MonitorItems;

        #endregion

        #region Events

        /// <summary>
        /// This is raised from Add when a monitored item already in the bank is replaced.
        /// </summary>
        public event BankedItemMonitored ItemMonitorChanged = null;

        /// <summary>
        /// This is raised during Save with the percent done and the caller's progressBar object.
        /// The flag is true only on the closing call.
        /// </summary>
        public event BankProgressStatus BankCurrentProgressNotification = null;
        

        #endregion
        #region Constructors

        /// <summary>
        /// Contructor
        /// </summary>
        /// <param name="clientId">ClientID reference</param>
        /// <param name="device">Device reference</param>
        /// <param name="setDefaults">Set default values as defined in the XML file</param>
        public BankStorage(int clientId, Device.Device device, bool setDefaults)
        {
            _clientId = clientId;
            _device = device;

            _items = new Dictionary<string, VariantItem>();

            _filter = TagItemFilter.All;

            _storageStatusTable = new Dictionary<String, TagItemStorageStatus>();

            MonitorItems = new List<String>();

            //init self logger & class
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
            if (_ralnotixLoggingClass == null)
            {
                // The logger is shared by all instances and is fetched once per process. The
                // "LOG4NET" AppDomain data must hold a RalnotixLoggingClass before the first
                // instance is built. Otherwise the cast gives null and the next line throws.
                _ralnotixLoggingClass = AppDomain.CurrentDomain.GetData("LOG4NET") as RalnotixLoggingClass;
                // Only the first instance sets the class name on the shared logger.
                _ralnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }

            if(setDefaults)
                this.PopulateDefaults(device);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public BankStorage()
            : this(0, null, true)
        {
        }
        

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="xmlnode">Bank storage as an XMLNode</param>
        /// <param name="clientId">ClientID reference</param>
        /// <param name="device">Device reference</param>
        public BankStorage(XmlNode xmlnode, int clientId, Device.Device device)
            : this (xmlnode, clientId, device, false)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="xmlnode">Bank storage as an XMLNode</param>
        /// <param name="clientId">ClientID reference</param>
        /// <param name="device">Device reference</param>
        public BankStorage(XmlNode xmlnode, int clientId, Device.Device device, bool decodePasswords)
            : this(xmlnode, clientId, device, decodePasswords, true)
        {            
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="xmlnode">Bank storage as an XMLNode</param>
        /// <param name="clientId">ClientID reference</param>
        /// <param name="device">Device reference</param>
        public BankStorage(XmlNode xmlnode, int clientId, Device.Device device, bool decodePasswords, bool setDefaultsToCommands)
            : this(clientId, device, setDefaultsToCommands)
        {
            try
            {
                int i = 0;
                foreach (XmlNode childnode in xmlnode.ChildNodes)
                {
                    // The chained constructor has already filled defaults when
                    // setDefaultsToCommands is true. Add overwrites them, so values from the XML
                    // win.
                    VariantItem item = new VariantItem(childnode, device);

                    if (item != null)
                    {
                        //check if the password command that is read fromthe this is not already encoded
                        if (decodePasswords && _device != null)
                        {
                            Command cmd = _device.GetCommand(item.VariantName);
                            if (cmd != null)
                            {
                                if (cmd.Password)
                                {
                                    String s = item.Value.ToString();

                                    //check if s is not a password code
                                    bool decode = false;
                                    // An all-digit value is taken to be a plain code and is left
                                    // as read. Any other character means the value is still
                                    // encoded and must be decoded. An empty string has no
                                    // characters, so it is never decoded.
                                    foreach (char c in s)
                                        if (!char.IsDigit(c))
                                        { decode = true; break; }

                                    if (decode)
                                    {
                                        //decode password to plain text
                                        Bank bank = DatabaseEngineProvider.BankInstance;
                                        if (bank != null)
                                            item.Value = bank.DecodeData(item.Value.ToString());
                                    }

                                }
                            }
                        }

                        this.Add(item);

                        // This yields to the UI on items 0, 1000, 2000 and so on, so long loads do
                        // not freeze the form.
                        if ((i % 1000) == 0)
                            GUI.WaitProcess();
                        i++;                        
                    }
                }
            }
            catch (Exception e)
            {
                // A failure partway is logged and not rethrown. The instance keeps the items added
                // so far, on top of any defaults.
                _ralnotixLoggingClass.ApplLog.Error(e,MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion Constructors




        /// <summary>
        /// This is raised whenever the database bank reports that an element save has finished.
        /// </summary>
        public event BankElementSaveFinishDelegate BankElementSaveFinishEvent;
        
        public delegate void BankElementSaveFinishDelegate();

        private void InvokeBankElementSaveEvent()
        {
            if (BankElementSaveFinishEvent != null)
            {
                BankElementSaveFinishEvent();
            }
        }
        #region Methods

        /// <summary>
        /// Checks to see if a variant has changed
        /// </summary>
        public bool DataChanged
        {
            get
            {
                // This is true while any tracked add or delete is pending. A successful Save
                // removes each saved name, and Load and Clear empty the table.
                return (_storageStatusTable.Count > 0);
            }
        }


        /// <summary>
        /// Sets the storage status
        /// </summary>
        /// <param name="variantName">Variant name</param>
        /// <param name="status">New variant status</param>
        private void SetStorageStatus(String variantName, TagItemStorageStatus status)
        {
            // Removing first makes the latest status replace any earlier one for the same name.
            this.RemoveStorageStatus(variantName);

            // Commands marked SkipCheckSave are never tracked, so changing them does not make
            // DataChanged true. Without a device, every name is tracked.
            bool skip = this.CommandSkipSave(variantName);

            if (!skip)
                _storageStatusTable.Add(variantName, status);            
        }


        /// <summary>
        /// Removes the storage status
        /// </summary>
        /// <param name="variantName">Variant name</param>
        private void RemoveStorageStatus(String variantName)
        {
            if (_storageStatusTable.ContainsKey(variantName))
                _storageStatusTable.Remove(variantName);
        }

        private bool CommandSkipSave(String variantName)
        {
            bool b = false;
            if (_device != null)
            {
                Command cmd = _device.GetCommand(variantName);
                if (cmd != null)
                {
                    b = (cmd.BankAccount == tagCommandBankAccount.SkipCheckSave);                       
                }
            }
            return b;           
        }


        /// <summary>
        /// Clears out the storage status
        /// </summary>
        private void ClearStorageStatus()
        {
            _storageStatusTable.Clear();
        }


        /// <summary>
        /// Sets the device reference
        /// </summary>
        /// <param name="device">Device object</param>
        public void SetDevice(Device.Device device)
        {
            _device = device;
        }


        /// <summary>
        /// Generates a unique key based on the variant name and the base of the variant name
        /// </summary>
        /// <param name="item">Variant item</param>
        /// <param name="behavior">item behavior</param>
        /// <returns>Variant unique key</returns>
        private static String GenerateItemUniqueKey(VariantItem item, TagItemBehavior behavior)
        {
            return GenerateItemUniqueKey(item.VariantName, behavior);
        }


        /// <summary>
        /// Generates a unique key based on the variant name
        /// </summary>
        /// <param name="variantName">Variant name</param>
        /// <param name="behavior">item behavior</param>
        /// <returns>Variant unique key</returns>        
        private static String GenerateItemUniqueKey(String variantName, TagItemBehavior behavior)
        {
            // The key pairs the name with its behavior, so one variant can hold a Normal and a
            // Stored entry at once. For example, "ZONE1" with Normal gives "[ZONE1]:[Normal]".
            return String.Format("[{0}]:[{1}]", variantName, behavior);
        }


        /// <summary>
        /// Populates the bank with all the default items based on the device xml
        /// </summary>
        /// <param name="device">device object</param>
        private void PopulateDefaults(Device.Device device)
        {
            int i = 0;

            //load up the items values with the default values as defined in the device xml file
            if (device != null)
            {
                List<Command> commands = device.Commands;
                foreach (Command cmd in commands)
                {
                    Object defaultVal = device.GetDefaultValue(cmd);
                    // The CRC item's default value is stored with each item. An empty string is
                    // used when the command has no CRC command.
                    Command crccmd = device.GetCommand(cmd.CRCName);
                    String crcvalue = String.Empty;
                    if (crccmd != null)
                        crcvalue = device.GetDefaultValue(crccmd).ToString();
                    

                    VariantItem vi = new VariantItem(cmd.VariantName, defaultVal,crcvalue, false, null);
                    Add(vi);

                    // The post-increment makes this yield on the 1st, 1001st and 2001st command.
                    if ((i++ % 1000) == 0)
                        GUI.WaitProcess();
                }
            }
        }

        /// <summary>
        /// Initializes the bank
        /// </summary>
        /// <param name="clientId">clientID reference</param>
        /// <param name="device">device reference</param>
        public void Initialize(int clientId, Device.Device device)
        {
            _clientId = clientId;
            _device = device;

            // Clear drops the statuses, but every default added afterwards records a new one.
            // After this call, DataChanged is true unless the device is null or all commands are
            // skipped.
            Clear();
            this.PopulateDefaults(device);
        }


        /// <summary>
        /// Initializes the bank
        /// </summary>
        public void Initialize()
        {
            this.Initialize(_clientId, _device);
        }        

        /// <summary>
        /// Checks to see if an item exists
        /// </summary>
        /// <param name="variantName">Variant name to check</param>
        /// <returns>true if the item exists, false if not</returns>
        public bool Exists(String variantName)
        {
            return this.Exists(variantName, TagItemBehavior.Normal);
        }


        /// <summary>
        /// Checks to see if an item exists
        /// </summary>
        /// <param name="variantName">Variant name to check</param>
        /// <param name="behavior">Type of behavior for the item</param>
        /// <returns>true if the item exists, false if not</returns>
        public bool Exists(String variantName, TagItemBehavior behavior)
        {
            String key = GenerateItemUniqueKey(variantName, behavior);
            
            bool blOut;
            Monitor.Enter(_items);
            blOut = _items.ContainsKey(key);
            Monitor.Exit(_items);            
            
            return blOut;
        }

        /// <summary>
        /// Adds an item to the variant collection
        /// </summary>
        /// <param name="item">Variant item to add</param>
        public void Add(VariantItem item)
        {
            this.Add(item, TagItemBehavior.Normal);
        }
        
        /// <summary>
        /// Adds an item to the variant collection
        /// </summary>
        /// <param name="item">Variant item to add</param>
        /// <param name="behavior">Variant item behavior type</param>
        public void Add(VariantItem item, TagItemBehavior behavior)
        {
            Add(item, behavior, true);
        }

        /// <summary>
        /// Adds an item to the variant collection
        /// </summary>
        /// <param name="item">Variant item to add</param>
        /// <param name="behavior">Variant item behavior type</param>
        /// <param name="overwrite">Overwrite existing item</param>
        public void Add(VariantItem item, TagItemBehavior behavior, bool overwrite)
        {
            if (item == null)
                return;

            VariantItem itemNew = item;

            String key = GenerateItemUniqueKey(item, behavior);            
            
            // The status is recorded before the overwrite. Remove then records its own status for
            // the same name when the key already existed, and SetStorageStatus keeps only the
            // latest one.
            this.SetStorageStatus(item.VariantName, TagItemStorageStatus.Add);                                  

            // With overwrite false, an existing item under the key is kept and the new one is
            // dropped.
            if (overwrite)
            {
                bool blExist = this.Exists(item.VariantName,behavior);


                VariantItem itemOld = this.Remove(itemNew, behavior);

                // Preserve InSyncWithDevcie property
                if (itemOld != null)
                {
                    // InSyncWithDevcie is carried over from the replaced item, so a value change
                    // alone does not reset the sync flag.
                    itemNew.InSyncWithDevcie = itemOld.InSyncWithDevcie;
                }
                
                Monitor.Enter(_items);
                _items.Add(key, itemNew);
                Monitor.Exit(_items);


                // The monitor event fires only when an existing item was replaced and its name is
                // in MonitorItems. A first-time add never raises it.
                if( blExist && this.MonitorItems.Contains(item.VariantName) && ItemMonitorChanged != null)
                {
                    BankedItemMonitorEventArgs args = new BankedItemMonitorEventArgs( item );                    
                    ItemMonitorChanged(this, args);
                }
                
            }
            else
            {               
                // The status above is recorded even when nothing is added here.
                Monitor.Enter(_items);
                if (_items.ContainsKey(key) == false)
                {
                    _items.Add(key, itemNew);
                }
                Monitor.Exit(_items);
            }
        }

        
        /// <summary>
        /// Adds a range of items to the variant collection
        /// </summary>
        /// <param name="items">Variant item list to add</param>
        public void AddRange(List<VariantItem> items)
        {
            AddRange(items, TagItemBehavior.Normal);
        }
        
        /// <summary>
        /// Adds a range of items to the variant collection
        /// </summary>
        /// <param name="items">Variant item list to add</param>
        /// <param name="behavior">Variant item behavior type</param>
        public void AddRange(List<VariantItem> items, TagItemBehavior behavior)
        {
            foreach (VariantItem item in items)
                this.Add(item, behavior);
        }


        /// <summary>
        /// Adds the items from another instance of the bank storage
        /// </summary>
        /// <param name="bank">Previous instance of the bank storage</param>
        public void AddBank(BankStorage bank)
        {
            this.AddBank(bank, TagItemBehavior.Normal);
        }


        /// <summary>
        /// Adds the items from another instance of the bank storage
        /// </summary>
        /// <param name="bank">Previous instance of the bank storage</param>
        /// <param name="behavior">Variant item behavior type</param>
        public void AddBank(BankStorage bank, TagItemBehavior behavior)
        {
            this.AddRange(bank.Items, behavior);
        }
        
        /// <summary>
        /// Removes an item from the variant collection
        /// </summary>
        /// <param name="item">Variant item to remove</param>
        public void Remove(VariantItem item)
        {
            this.Remove(item.VariantName);
        }
        
        /// <summary>
        /// Removes an item from the variant collection
        /// </summary>
        /// <param name="item">Variant item to remove</param>
        /// <param name="behavior">Variant item behavior type</param>
        /// <returns>The removed variant item, or null if it was not found</returns>
        public VariantItem Remove(VariantItem item, TagItemBehavior behavior)
        {
            return this.Remove(item.VariantName, behavior);
        }
        

        /// <summary>
        /// Removes an item from the variant collection
        /// </summary>
        /// <param name="variantName">Name of variant to remove</param>
        public void Remove(String variantName)
        {
            this.Remove(variantName, TagItemBehavior.Normal);
        }

        /// <summary>
        /// Removes an item from the variant collection
        /// </summary>
        /// <param name="variantName">Name of variant to remove</param>
        /// <param name="behavior">Variant item behavior type</param>
        /// <returns>The removed variant item, or null if it was not found</returns>
        public VariantItem Remove(String variantName, TagItemBehavior behavior)
        {
            VariantItem removedVariantItem = null;
            if (this.Exists(variantName, behavior))
            {
                String key = GenerateItemUniqueKey(variantName, behavior);
                removedVariantItem =  _items[key];
                this.SetStorageStatus(variantName, TagItemStorageStatus.Delete);

                Monitor.Enter(_items);
                _items.Remove(key);
                Monitor.Exit(_items);
            }

            return removedVariantItem;
        }

        
        /// <summary>
        /// Clears all the items in the collection
        /// </summary>
        public void Clear()
        {
            this.ClearStorageStatus();

            Monitor.Enter(_items);
            _items.Clear();
            Monitor.Exit(_items);
        }


        

        
        /// <summary>
        /// Retrieves an item from the collection
        /// </summary>
        /// <param name="variantName">Name of the variant item</param>
        /// <returns>Variant item object, or null if it doesn't exist</returns>
        public VariantItem GetItem(String variantName)
        {
            return this.GetItem(variantName, TagItemBehavior.Normal);
        }


        // Для размещения 000X:(NN) или добавления записей для инициализации новых событии
        public List<VariantItem> GetAllItemsAccordingAllocation( String variantName)
        {            
            List<VariantItem> listOut = new List<VariantItem>();

            // The name has the form prefix:source or prefix:source:count, split on
            // allocationDelimiter.
            String[] arr = variantName.Split(allocationDelimiter);

            VariantItem item = null;
            // Если allocation не заюзан
            if (arr.Count() == 1)
            {
                // Without a delimiter, a name that is not found returns null. With a delimiter, no
                // matches return an empty list.
                item = this.GetItem(variantName);
                if (item != null)
                {
                    listOut.Add(item);
                }
                else
                    return null;
            }
            else
            {                
                // The second part names a variant whose value drives the allocation. It must
                // resolve through GetItem, either from the bank or from a device default.
                // Otherwise Value is read from null and throws.
                String valVariant = this.GetItem(arr[1]).Value.ToString().Trim() ;
                // Делаем allocation для команды                
                AllocationAccessory allocation = new AllocationAccessory();
                
                allocation.Value = valVariant;

                int Count = 0;
                AllocationListOption option = AllocationListOption.NotFree;

                if (arr.Count() > 2)                
                    Int32.TryParse(arr[2], out Count);

                List<DropDownItem> allocationList = allocation.GetList(option);

                int curNum = 0;

                foreach (DropDownItem it in allocationList)
                {                    
                    // With a count given, entries whose numeric value is below it are skipped.
                    // Entries whose value does not parse as a number are always kept. For "P:A:3",
                    // entries with value 1 or 2 are dropped.
                    if (Count > 0 && int.TryParse(it.Value.ToString(), out curNum))
                    {
                        if (curNum < Count)
                            continue;
                    }

                    // Each matching entry's text is appended to the first part to form the variant
                    // name to fetch. Names missing from both the bank and the device are left out.
                    item = this.GetItem(arr[0] + it.Text);
                    if ( item != null)
                    {
                        listOut.Add(item);
                    }
                }
            }

            return listOut;
        }

        /// <summary>
        /// Retrieves an item from the collection
        /// </summary>
        /// <param name="variantName">Name of the variant item</param>
        /// <param name="behavior">Variant item behavior type</param>
        /// <returns>Variant item object, or null if it doesn't exist</returns>
        public VariantItem GetItem(String variantName, TagItemBehavior behavior)
        {
            VariantItem variantItem = null;

            String key = GenerateItemUniqueKey(variantName, behavior);
            // If the Bank item exists, then retrieve it
            if (this.Exists(variantName, behavior))
            {

                Monitor.Enter(_items);
                variantItem = _items[key];
                Monitor.Exit(_items);
                
            }
                // Otherwise, create a default value if the device exists
            else if (_device != null)
            {
                // A name missing from the bank but known to the device gets a new default item.
                // That item is not added to the bank until a caller adds it.
                Command cmd = _device.GetCommand(variantName);
                if (cmd != null)
                {
                    Object defaultVal = _device.GetDefaultValue(cmd);
                    variantItem = new VariantItem(cmd.VariantName, defaultVal, cmd.CRCName, false, null);
                }
            }

            return variantItem;            
        }


        /// <summary>
        /// Retrieves a default clone of a variant item object
        /// </summary>
        /// <param name="variantName">Name of the variant item</param>        
        /// <returns>The default value for the variant name, or null if not found.</returns>
        public VariantItem GetDefault(String variantName)        
        {
            VariantItem variantItem = null;
            
            // Create a default value if the device exists
            if (_device != null)
            {
                Command cmd = _device.GetCommand(variantName);
                if ( cmd != null )
                {
                    Object defaultVal = _device.GetDefaultValue(cmd);
                    variantItem = new VariantItem(cmd.VariantName, defaultVal, String.Empty, false, null);
                }
            }

            return variantItem;            
        }
        //Set a value to default
        public void SetDefault(String variantName)
        {
            // Set the default value if the device exists
            if (_device != null)
            {
                Command cmd = _device.GetCommand(variantName);
                if (cmd != null)
                {
                    Object defaultVal = _device.GetDefaultValue(cmd);
                    // Going through SetValue adds the item and marks it changed. A null default
                    // leaves the item as it is.
                    this.SetValue(variantName,defaultVal);
                }
            }            
        }

        /// <summary>
        /// Retrieves the variant value given the name of a variant
        /// </summary>
        /// <param name="variantName">Name of the variant item</param>
        /// <returns>Object that represents the variant</returns>
        public object GetValue(String variantName)
        {
            return this.GetValue(variantName, TagItemBehavior.Normal);
        }

        

        /// <summary>
        /// Retrieves the variant value given the name of a variant
        /// </summary>
        /// <param name="variantName">Name of the variant item</param>
        /// <param name="behavior">Variant item behavior type</param>
        /// <returns>Object that represents the variant</returns>        
        public object GetValue(String variantName, TagItemBehavior behavior)
        {
            Object val = null;
            VariantItem item = this.GetItem(variantName, behavior);

            if (item != null)
                val = item.Value;

            return val;
        }
        
        


        /// <summary>
        /// Sets the value of a variant item
        /// </summary>
        /// <param name="vi">Variant item</param>
        public void SetValue(VariantItem vi)
        {
            if (vi != null)
                this.SetValue(vi.VariantName, TagItemBehavior.Normal, vi.Value);
        }


        /// <summary>
        /// Sets the value of a variant item
        /// </summary>
        /// <param name="variantName">Name of the variant item</param>
        /// <param name="value">Value of the variant item</param>
        public void SetValue(String variantName, Object value)
        {
            this.SetValue(variantName, TagItemBehavior.Normal, value);
        }

        /// <summary>
        /// Sets the value of a variant item
        /// </summary>
        /// <param name="variantName">Name of the variant item</param>
        /// <param name="behavior">Variant item behavior type</param>
        /// <param name="value">Value of the variant item</param>
        public void SetValue(String variantName, TagItemBehavior behavior, Object value)
        {
            try
            {
                VariantItem item = this.GetItem(variantName, behavior);

                // A null value is ignored. Because GetItem falls back to defaults, setting a name
                // the device knows adds it to the bank and records its status.
                if (item != null && value != null)
                {
                    if (item.Value == null)
                    {
                        item.Value = new Object();
                        item.Value = value;
                        this.Add(item, behavior);
                    }
                    else
                    {
                        item.Value = value;
                        this.Add(item, behavior);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }


        /// <summary>
        /// Sets the status of a variant item
        /// </summary>
        /// <param name="variantName">Name of the variant item</param>
        /// <param name="status">Status of the variant item</param>
        public void SetStatus(String variantName, tagVariantStatus status)
        {
            VariantItem item = this.GetItem(variantName);

            if (item != null)
                item.Status = status;
        }



        /// <summary>
        /// Sets the filter for item retrieval
        /// </summary>
        /// <param name="filter">Type of filter</param>
        public void SetFilter(TagItemFilter filter)
        {
            _filter = filter;
        }


        /// <summary>
        /// Returns the type of behavior based on the key
        /// </summary>
        /// <param name="key">Key of the storage container</param>
        /// <returns>Storage container behavior</returns>
        private static TagItemBehavior GetBehavior(String key)
        {
            // A key that matches neither behavior is treated as Normal, and Normal is tested
            // first.
            TagItemBehavior behavior = TagItemBehavior.Normal;

            SerializeTypeConvert conv = new SerializeTypeConvert();

            // Normal items
            if (key.Contains(conv.ToString(TagItemBehavior.Normal)))
                behavior = TagItemBehavior.Normal;
            // Stored items
            else if (key.Contains(conv.ToString(TagItemBehavior.Stored)))
                behavior = TagItemBehavior.Stored;

            return behavior;
        }

        public List<VariantItem> Items
        {
            get 
            {
                bool bEnter = false;

                List<VariantItem> itemsOut = new List<VariantItem>();
                
                // A timeout of -1 waits without limit, so the lock is held for the whole copy.
                bEnter = Monitor.TryEnter(_items, -1);
                try
                {
                    
                    // Prepare the return data
                    switch (_filter)
                    {
                        // All items
                        case TagItemFilter.All:                            
                            // The returned list is a new list, but its items are the objects
                            // stored in the bank.
                            itemsOut.AddRange(_items.Values);
                            break;

                        // Normal items
                        case TagItemFilter.NormalOnly:  
                            // The filter tests whether the whole key text contains the behavior
                            // name, and that text includes the variant name.
                            IEnumerable<VariantItem> normalItems = _items.
                                                            Where((KeyValuePair<string, VariantItem> item) =>
                                                                    {
                                                                        return item.Key.Contains(TagItemBehavior.Normal.ToString());
                                                                    }
                                                                  ).
                                                            Select((KeyValuePair<string, VariantItem> item) =>
                                                                    {
                                                                        return item.Value;
                                                                    }
                                                                  );
                            itemsOut.AddRange(normalItems);
                            break;

                        // Stored items
                        case TagItemFilter.StoredOnly:
                            IEnumerable<VariantItem> storedItems = _items.
                                                            Where((KeyValuePair<string, VariantItem> item) =>
                                                                    {
                                                                        return item.Key.Contains(TagItemBehavior.Stored.ToString());
                                                                    }
                                                                  ).
                                                            Select((KeyValuePair<string, VariantItem> item) =>
                                                                    {
                                                                        return item.Value;
                                                                    }
                                                                  );
                            itemsOut.AddRange(storedItems);
                            break;
                    }
                    
                }
                catch (Exception ex)
                {
                    _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
                }                
                finally
                {
                    if (bEnter)
                    Monitor.Exit(_items);
                }

                return itemsOut;
            }
        }
        
        

        /// <summary>
        /// Returns all of the variant names in the variant collection
        /// </summary>
        /// <returns>List of variant keys, based on the specified filter</returns>
        public List<String> GetNames()
        {
            return this.GetNames(TagItemFilter.All);
        }

        /// <summary>
        /// Returns all of the variant names in the variant collection
        /// </summary>
        /// <param name="filter">Type of filter</param>
        /// <returns>List of variant keys, based on the specified filter</returns>
        public List<String> GetNames(TagItemFilter filter)
        {
            // The result holds composite keys such as "[X]:[Normal]", not bare variant names.
            List<String> hold = new List<String>();

            Monitor.Enter(_items);
            // Fill the name container
            foreach (KeyValuePair<String, VariantItem> pairItem in _items)
            {
                TagItemBehavior behavior = GetBehavior(pairItem.Key);
                bool addFlag = false;

                switch (filter)
                {
                    case TagItemFilter.All:               
                        addFlag = true;
                        break;
                    
                    case TagItemFilter.NormalOnly:
                        if (behavior == TagItemBehavior.Normal)
                        addFlag = true;                        
                        break;
                    
                    case TagItemFilter.StoredOnly:
                        if (behavior == TagItemBehavior.Stored)
                        addFlag = true;                        
                        break; 
                }

                // Keys in the dictionary are already unique, so this check never drops an entry.
                if (addFlag && hold.Contains(pairItem.Key) == false)
                    hold.Add(pairItem.Key);
            }
            Monitor.Exit(_items);

            return hold;
        }


        /// <summary>
        /// Clones the bank storage object
        /// </summary>
        /// <returns>A cloned copy of the original object</returns>
        public BankStorage Clone()
        {
            return this.Clone(TagItemFilter.All);
        }


        /// <summary>
        /// Clones the bank storage object
        /// </summary>
        /// <param name="filter">Type of filter</param>
        /// <returns>A cloned copy of the original object</returns>        
        public BankStorage Clone(TagItemFilter filter)
        {
            // Save the old filter type
            TagItemFilter tempFilter = _filter;
            this.SetFilter(filter);

            // The copy starts from device defaults, and the filtered items then overwrite them.
            // Names outside the filter still appear in the copy with default values.
            BankStorage bs = new BankStorage(_clientId, _device, true);
            List<VariantItem> items = this.Items;
            // The copy holds the same VariantItem objects as this bank. SetValue changes
            // item.Value in place, so a value set through either bank shows in both.
            bs.AddRange(items);        
            
            // Restore the old filter type
            this.SetFilter(tempFilter);

            return bs;
        }

        
        /// <summary>
        /// Saves the normal items to the database
        /// </summary>
        /// <param name="clientId">Client ID</param>        
        /// <returns>Returns true if it successfully saved all the items, false if not</returns>
        public bool SaveClient(int clientId, Object progressBar)
        {
            // The plain overloads save only Normal items.
            return this.SaveClient(clientId, TagItemFilter.NormalOnly, progressBar);
        }


        /// <summary>
        /// Saves the normal items to the database
        /// </summary>
        /// <param name="clientId">Client ID</param>
        /// <returns>Returns true if it successfully saved all the items, false if not</returns>

        public bool SaveClient(int clientId)
        {
            return this.SaveClient(clientId, TagItemFilter.NormalOnly, null);
        }
        
        /// <summary>
        /// Saves a set of items to the database based on the filter
        /// </summary>
        /// <param name="clientId">Client ID</param>
        /// <param name="filter">Type of data to save</param>
        /// <returns>Returns true if it successfully saved all the items, false if not</returns>        
        public bool SaveClient(int clientId, TagItemFilter filter, Object progressBar)
        {
            // Save the client's old filter type
            TagItemFilter tempFilter = _filter;
            // Items takes a snapshot under the temporary filter, so the filter can be restored
            // before the slow save runs.
            this.SetFilter(filter);           

            List<VariantItem> items = Items;

            // Restore the client's old filter type
            this.SetFilter(tempFilter);

            return Save(clientId, items, progressBar);
        }

        /// <summary>
        /// Saves the bank storage to the database.
        /// </summary>
        /// <param name="clientId">Client ID</param>
        /// <param name="items">Items to save</param>
        /// <returns>Returns true if it successfully saved all the items, false if not</returns>        
        public bool Save(int clientId, List<VariantItem> items, Object progressBar)
        {
            bool outParam = true;

            try
            {
                if (items.Count > 0)
                {
                    Bank bank = DatabaseEngineProvider.BankInstance;
                    int j = 0;
                    int total = items.Count;                    
                    int percentCur = 0;
                    // Progress is reported about every tenth of the list. Chunk starts at total /
                    // 10 and is reset to that after each report. For 25 items, chunk is 2, so
                    // reports come after items 3, 6, 9 and so on, and the first shows 3 * 100 / 25
                    // = 12 percent. Below 10 items, chunk is 0, so every item is reported.
                    int chunk = total / 10;
                    int saved = 0;

                    _ralnotixLoggingClass.ApplLog.Debug("All bank items before saving to DB = " + items.Count);

                    
                    saved = 0;
                    // The client's stored rows are read once, before the loop, and are only used
                    // to test whether a name already has a row.
                    List<BankDatabaseValue> storagedBank = bank.Enumeration(clientId);                    

                    foreach (VariantItem item in items)
                    {                        
                        // A CUSTOMER item whose value is "---" is never written. It is skipped
                        // before j and chunk change, yet still counts in total.
                        if (item.VariantName == "CUSTOMER")
                        {
                            //проверка на панели 640, предотвращение переваливания болванки через banking
                            // вечно нулевой customer ID для нее
                            if (item.Value.ToString() == "---")
                            { 
                                continue;
                            }
                        }



                        j++;
                        chunk--;


                        // Items are prepared just before they are written, and only items that are
                        // not skipped as CUSTOMER reach this step.
                        item.PrepareForSave();      // Prepare the item for saving to the database


                        bank.DatabaseBankElementSaveFinishEvent -= new Bank.DatabaseBankElementSaveFinishDelegate(BankDatabaseBankElementSaveFinishEvent);
                        bank.DatabaseBankElementSaveFinishEvent += new Bank.DatabaseBankElementSaveFinishDelegate(BankDatabaseBankElementSaveFinishEvent);

                        // UPIN items are kept out of the debug log, so their values are not
                        // written there.
                        bool IsUpin = item.VariantName.StartsWith("UPIN");


                        // Only a value equal to the device default is skipped, and only when the
                        // client has no row for it in the database. If a row exists, the default
                        // is written so the stored non-default value is overwritten. Names the
                        // device does not know make IsEquelToDefault return false, so they are
                        // always written.
                        bool isSaveItem = false;
                        
                        // Проверка на соответствие устройству
                        if (IsEquelToDefault(item))
                        {                            
                            // Names are compared with ordinal, case-sensitive string equality.
                            List<BankDatabaseValue> bdVal = storagedBank.Where(val => val.VariantName == item.VariantName).ToList();
                            if (bdVal.Count > 0)
                            {
                                isSaveItem = true;
                                if (!IsUpin)
                                    _ralnotixLoggingClass.ApplLog.Debug(String.Format("Item not exist in DB : Command = {0}, Value = {1}", item.VariantName, item.Value ));
                            }
                        }
                        else
                        {
                            isSaveItem = true;
                            if (!IsUpin)
                                _ralnotixLoggingClass.ApplLog.Debug(String.Format("Item not equel to default : Command = {0}, Value = {1}", item.VariantName, item.Value));
                        }

                        // On the first failed write, the loop stops and false is returned. Items
                        // written before the failure stay written and lose their status, and the
                        // rest keep theirs.
                        if (isSaveItem)
                        {
                            // Try to save the item to the Database
                            if(bank.Save(clientId, item))
                            {
                                // A written item no longer counts toward DataChanged.
                                this.RemoveStorageStatus(item.VariantName);
                                saved++;
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error("BANK Save fail",FunctionName( MethodBase.GetCurrentMethod().Name));
                                
                                outParam = false;
                                break;
                            }
                        }

                        // Обновление статус строки
                        percentCur = ( j*100 )/ total;
                        if (chunk < 0)
                        {
                            chunk = (total / 10);
                            if (BankCurrentProgressNotification != null)
                                this.BankCurrentProgressNotification(this, new BankProgressStatusEventArgs(percentCur, false, progressBar ));     
                        }

                        
                    }


                    // The closing notification, at 100 percent and marked finished, is sent even
                    // after a break. It is not sent when the list is empty.
                    if (BankCurrentProgressNotification != null)
                        BankCurrentProgressNotification(this, new BankProgressStatusEventArgs(100, true, progressBar));                    

                    _ralnotixLoggingClass.ApplLog.Debug( String.Format(String.Format("Saved {0} items to DB", saved),new object[]{} ) );
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
                outParam = false;
            }
    

            
            return outParam;
        }

        /// <summary>
        /// Метод проверки совпадения состояния параметра из банка и из устроиства
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool IsEquelToDefault(VariantItem item)
        {
            // This needs _device to be set. The default is compared with its own Equals, so a
            // value of another runtime type counts as changed.
            Object defVal = this._device.GetDefaultValue( item.VariantName );
            
            // переменной или параметра с таким именем нет в описании  - не сохраняем
            if (defVal == null)
                return false;

            // Примитивная выборка данных Item
            return defVal.Equals(item.Value);
        }

        private void BankDatabaseBankElementSaveFinishEvent()
        {                    
            InvokeBankElementSaveEvent();
        }

        /// <summary>
        /// Saves an item to the database
        /// </summary>
        /// <param name="item">Variant item to save</param>
        /// <returns>Returns true if it successfully saved all the items, false if not</returns>
        public bool Save(VariantItem item)
        {
            List<VariantItem> saveList = new List<VariantItem>();

            if(item != null)
                saveList.Add(item);

            return this.Save(_clientId, saveList, null);
        }

        public bool Save(List<VariantItem> items)
        {
            return this.Save(_clientId, items, null);
        }

        /// <summary>
        /// Loads information from the database
        /// </summary>
        /// <param name="clientId">Client ID</param>
        /// <param name="device">Panel type object reference</param>        
        /// <returns>Returns true if the device was given, false if not</returns>
        public bool Load(int clientId, Device.Device device)
        {            
            return Load(clientId, device, DateTime.MinValue);            
        }


        
        /// <summary>
        /// Loads information from the database
        /// </summary>
        /// <param name="clientId">Client ID</param>
        /// <param name="device">Panel type object reference</param>
        /// <param name="clientInstalled">Client installed date </param>        
        /// <returns>Returns true if the device was given, false if not</returns>
        public bool Load(int clientId, Device.Device device, DateTime clientInstalled)
        {
            // A null device returns false, and the bank and the stored client are left untouched.
            if (device == null)
            {
                return false;
            }

            _clientId = clientId;
            _device = device;

            Bank bank = DatabaseEngineProvider.BankInstance;
            List<BankDatabaseValue> objHolder = bank.Enumeration(clientId);

            // Clear out the old items
            this.Clear();

            // Every Add below, and the Initialize fallback, record a storage status for each item.
            // Clearing the table after this block makes a freshly loaded bank report DataChanged
            // as false. When the enumeration is null, the bank is left empty and true is still
            // returned.
            if (objHolder != null)
            {
                _ralnotixLoggingClass.ApplLog.Debug(String.Format("Loaded {0} commands form DB", objHolder.Count));

                if (objHolder.Count > 0)
                {
                    // Convert the objects into variant objects
                    foreach (BankDatabaseValue dbVal in objHolder)
                    {
                        // Rows whose name the device does not define are dropped. Names with no
                        // row stay absent from the bank, and GetItem serves their defaults.
                        Command command = device.GetCommand(dbVal.VariantName);                        
                        
                        if (command != null)
                        {
                            String objBlog = bank.DecodeData(dbVal.ObjectValue);
                            
                            Command commandCrc = device.GetCommand(command.CRCName);

                            XmlNode volatileNode = XMLE.FromXMLS(objBlog);

                            VariantItem variant = new VariantItem(volatileNode, device, command, commandCrc);

                            // replace invalid values with the default
                            if (!command.RegularExpression.IsValid(variant.Value))
                            {
                                // The stored value failed the command's regular expression. The
                                // device default replaces it, and both values are logged.
                                object defval = _device.GetDefaultValue(command);
                                _ralnotixLoggingClass.ApplLog.Warning(String.Format("name = {0}, old = {1}, new = {2}",variant.VariantName,variant.Value,defval));
                                variant.Value = defval;                            
                            }


                            // variants loaded from the database is in sync with the device
                            if (variant.GroupSignature.Length > 0)
                            {
                                // A non-empty group signature marks the loaded value as already
                                // matching the panel.
                                variant.InSyncWithDevcie = true;
                            }

                            variant.PreviousValue = variant.Value;

                            // Rows without their own timestamp take clientInstalled.
                            // Load(clientId, device) passes MinValue, so those rows keep MinValue.
                            if (variant.LastUpdate == DateTime.MinValue)
                                variant.LastUpdate = clientInstalled;

                            // Add the variant to the storage container
                            this.Add(variant, TagItemBehavior.Normal);
                        }
                    }
                }
                else
                {
                    //If no objects are loaded, create a default bank
                    this.Initialize(clientId, device);
                }

                // Clear out the storage status table, because we were supposed to have loaded the most recent items from the DB
                this.ClearStorageStatus();
            }
            
            return true;

            
        }

        /// <summary>
        /// This returns "" when the device is null or when neither the database nor the device
        /// knows the name. It never returns null.
        /// </summary>
        public String LoadParameter(int clientId, Device.Device device, DateTime clientInstalled, String commandName)
        {            
            if (device == null)
            {
                return "";
            }


            // This replaces the client and device held by this bank, but it reads and writes no
            // items in it.
            _clientId = clientId;
            _device = device;


            Bank bank = DatabaseEngineProvider.BankInstance;

            bank.DatabaseBankElementSaveFinishEvent -=
                new Bank.DatabaseBankElementSaveFinishDelegate(
                    BankDatabaseBankElementSaveFinishEvent);
            bank.DatabaseBankElementSaveFinishEvent +=
                new Bank.DatabaseBankElementSaveFinishDelegate(
                    BankDatabaseBankElementSaveFinishEvent);


            // A null result means no row for the name, and the device default is returned. An
            // empty list returns "" instead.
            List<BankDatabaseValue> objHolder = bank.Enumeration(clientId, commandName);

            // значит нету такой в банке
            if (objHolder == null)
            {
                Command command = _device.GetCommand(commandName);

                if (command != null)
                {
                    Object defaultVal = _device.GetDefaultValue(command);
                    VariantItem vi = new VariantItem(command.VariantName, defaultVal, String.Empty, false, null);
                    return vi.Value.ToString();
                }
                
            }
            // если есть то
            else if (objHolder.Count > 0)
            {
                BankDatabaseValue dbVal = objHolder[0];                

                Command command = device.GetCommand(dbVal.VariantName);

                if (command != null)
                {
                    String objBlog = bank.DecodeData(dbVal.ObjectValue);

                    Command commandCrc = device.GetCommand(command.CRCName);

                    XmlNode volatileNode = XMLE.FromXMLS(objBlog);                    

                    // Unlike Load, the value is not checked against the command's regular
                    // expression.
                    VariantItem variant = new VariantItem(volatileNode, device, command, commandCrc);


                    // variants loaded from the database is in sync with the device
                    if (variant.GroupSignature.Length > 0)
                    {
                        variant.InSyncWithDevcie = true;
                    }

                    variant.PreviousValue = variant.Value;

                    if (variant.LastUpdate == DateTime.MinValue)
                        variant.LastUpdate = clientInstalled;

                    // retval
                    return variant.Value.ToString();
                }

                
            }
            return "";

        }


        /// <summary>
        /// Получает значения полей системы для принятия решения о допуске к батч операции.
        /// </summary>        
        /// <param name="device">Panel type object reference</param>        
        /// <returns>Коллекцию пар вариант - значеиние</returns>
        public List<KeyValuePair<String, String>> GetParametersForBatchOperation(int clientId, Device.Device device)
        {
            // Each name is added even when its value is "", because LoadParameter never returns
            // null. An exception stops the sequence and returns the pairs collected so far.
            List<KeyValuePair<String, String>> retList = new List<KeyValuePair<String,String>>();
            try
            {
               
            string retVal;
            // Each call also sets this bank's client and device to the arguments.
            retVal = LoadParameter(clientId, device, DateTime.MinValue, "PNLVER");
            if (retVal != null)
                retList.Add(new KeyValuePair<String, String>("PNLVER", retVal));

            retVal = LoadParameter(clientId, device, DateTime.MinValue, "CUSTOMER");
            if (retVal != null)
                retList.Add(new KeyValuePair<String, String>("CUSTOMER", retVal));

            retVal = LoadParameter(clientId, device, DateTime.MinValue, "UDACCID");
            if (retVal != null)
                retList.Add(new KeyValuePair<String, String>("UDACCID", retVal));

            retVal = LoadParameter(clientId, device, DateTime.MinValue, "UDRMTID");
            if (retVal != null)
                retList.Add(new KeyValuePair<String, String>("UDRMTID", retVal));

            retVal = LoadParameter(clientId, device, DateTime.MinValue, "MSLOCK");
            if (retVal != null)
                retList.Add(new KeyValuePair<String, String>("MSLOCK", retVal));

            retVal = LoadParameter(clientId, device, DateTime.MinValue, "INSTPIN");
            if (retVal != null)
                retList.Add(new KeyValuePair<String, String>("INSTPIN", retVal));
            
            retVal = LoadParameter(clientId, device, DateTime.MinValue, "FSVER");
            if (retVal != null)
                retList.Add(new KeyValuePair<String, String>("FSVER", retVal));
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
  
          return retList;
      }

        private String FunctionName( String funcNameIn )
        {
            String outName = String.Empty;
            if ( ClassName != null && funcNameIn != null )
            {
                outName = String.Format("{0}.{1}", ClassName, funcNameIn );
            }
            return outName;
        }

        /// <summary>
        /// Loads information from the database
        /// </summary>        
        /// <returns>Returns true if the device was set, false if not</returns>
        public bool Load()
        {
            // Unlike the two-argument overload, this stamps rows without a timestamp with the
            // current time.
            return this.Load( _clientId, _device, DateTime.Now );
        }
        
        /// <summary>
        /// Converts the bank storage to an XML node        
        /// </summary>
        /// <param name="xmldocument">XML document reference</param>
        /// <returns>Bank storage as an XML node</returns>        
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            return this.ToXML(xmldocument, false);
        }
        
        /// <summary>
        /// Converts the bank storage to an XML node        
        /// </summary>
        /// <param name="xmldocument">XML document reference</param>
        /// <returns>Bank storage as an XML node</returns>        
        public XmlNode ToXML(XmlDocument xmldocument, bool encodePasswords)
        {
            XmlNode node = xmldocument.CreateNode(XmlNodeType.Element, "BankStorage", String.Empty);
            
            // Save the old filter type
            TagItemFilter tempFilter = _filter;
            // The filter is forced to All so the export holds every behavior, and it is restored
            // before the loop runs.
            _filter = TagItemFilter.All;

            List<VariantItem> items = this.Items;

            // Restore the old filter type
            _filter = tempFilter;

            try
            {

                // Convert all of the items to XML
                foreach (VariantItem item in items)
                {

                    Object plainValue = item.Value;
                    if (encodePasswords && _device != null)
                    {
                        Command cmd = _device.GetCommand(item.VariantName);
                        if (cmd != null)
                        {

                            if (cmd.Password)
                            {
                                //encode password
                                Bank bank = DatabaseEngineProvider.BankInstance;
                                // The encoded text is assigned to the item object held in this
                                // bank, not to a copy. The plain value is put back once the node
                                // is written.
                                if (bank != null)
                                    item.Value = bank.EncodeData(item.Value.ToString());
                            }

                        }
                    }


                    XmlNode childnode = item.ToXML(xmldocument);
                    if (!ReferenceEquals(plainValue, item.Value))
                        item.Value = plainValue;
                    node.AppendChild(childnode);
                }
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, MethodBase.GetCurrentMethod().Name);
            }

            return node;
        }
        #endregion


        #region Serialization



        /// <summary>
        /// Serializes the class and returns it in a MemoryStream
        /// </summary>
        /// <returns>Serialized class</returns>
        public MemoryStream Serialize()
        {
            XmlDocument xmldocument = new XmlDocument();

            XmlNode topnode = xmldocument.CreateNode(XmlNodeType.XmlDeclaration, String.Empty, String.Empty);
            XmlNode node = this.ToXML(xmldocument);
            xmldocument.AppendChild(topnode);
            xmldocument.AppendChild(node);

            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            xmldocument.WriteTo(xw);

            // ASCII encoding turns any character outside that range into '?', so such values are
            // altered in the stream.
            ASCIIEncoding ascii = new ASCIIEncoding();
            byte[] bytes = ascii.GetBytes(sw.ToString());

            return new MemoryStream(bytes);
        }


        /// <summary>
        /// De-serializes the class            
        /// </summary>
        /// <returns>De-serolized instance of self</returns>
        public Object DeSerialize()
        {
            return new Object();
        }

        #endregion        
        #region ICloneable Members

        /// <summary>
        /// This returns the filtered Clone with filter All, so items are shared as described there.
        /// </summary>
        object ICloneable.Clone()
        {
            return this.Clone();
        }

        #endregion


    /// <summary>
    /// Shallow clone of the Bank
    /// Makes Copy of the Bank. Copy of a reference type shares the reference
    /// </summary>
    /// <returns></returns>
        public Object CloneBank()
        {
            //Makes Copy of the Bank. Copy of a reference type shares the reference
            return this.MemberwiseClone();

        }
    }
}
