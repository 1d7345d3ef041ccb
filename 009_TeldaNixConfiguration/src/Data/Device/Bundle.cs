/*
 * Carries a set of variant items keyed by variant name, together with the header, protocol,
 * direction, destination, timeout and sorting settings used to send or receive them. The Generate
 * factories build bundles from a screen and, when a device is given, keep only the items whose
 * device command allows traffic in the requested direction. Items that enter through Add are
 * stored as copies and replace any item of the same name, and SetValue, SetStatus and SetSuccess
 * read an item, change it and put it back through Add. Most access locks on the dictionary itself
 * with Monitor, which is reentrant, so these methods can call each other while holding it.
 * Reordering methods take the Items snapshot, change that list, then Clear and AddRange it back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Reflection;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

using DatabaseInterface;


// This class represents a group of variant items related to command and screen
// Inbound and outbound bundles are hat kind of at least for now. See struct Header
// empty bundle mean nothing. It is just used as an imitation of return value
// It carries all system information as it is know to this project

namespace TeldaNix.Configuration.Data.Device
{
	public class Bundle : IDisposable, ICloneable
	{
        private string ModuleName ;
        private string ClassName;

        /// <summary>
        /// The key is always the item's VariantName; this dictionary object is also the lock used
        /// by the locked methods below.
        /// </summary>
        private Dictionary<string, VariantItem> _items;
        /// <summary>
        /// Copied unchanged by the copy constructor, so a clone reports the same Id as its source.
        /// </summary>
        private Guid                            _id; 
        /// <summary>
        /// Set only by SortItemList and read by CompareByItemVarCommandText, which needs it to look
        /// up command texts.
        /// </summary>
        private Device CurrentDevice; 

        /// <summary>
        /// Shared by all bundles and fetched from the AppDomain slot "LOG4NET" by the first
        /// constructor that runs, so the host must store it there before any Bundle is built.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;

        public Header		Header;
        public tagProtocol  Protocol;
        public tagOperationDirection  Direction;
        public tagBundleDestination   Destination;
        /// <summary>
        /// Thirty seconds from the constructor; the Generate overloads without a timeout pass
        /// fifty.
        /// </summary>
        public TimeSpan     _Timeout;   // we do need to have time outs per bundle

        public object Tag;     // let it be generic for now
        public Specific Specific;
        public tagEngineScenario Scenario;
        /// <summary>
        /// When false, SortItemList returns without touching the items.
        /// </summary>
        public Boolean	Sorting; //flag for sorting bundle items
        public int      ItemCountDown;
        public bool     SilentBundle;
        ////////////////////////////////////////////////////

        
         public Bundle()
             : this(tagProtocol.Agility)
         {

         }

        /// <summary>
        /// Sets the defaults: send-transaction direction, screen destination, thirty-second
        /// timeout, sorting on, no tag, no items and an empty Specific.
        /// </summary>
        public Bundle(tagProtocol protocol) 
        {
            _id                     = Guid.NewGuid();
            _items                  = new Dictionary<string, VariantItem>();
            this.Header             = new Header();
            this.Protocol           = protocol;
            this.Direction          = tagOperationDirection.SendTransaction;
            this.Destination        = tagBundleDestination.Screen;
            this._Timeout           = new TimeSpan(0, 0, 30);
            this.Tag                = null;
            this.Specific           = new Specific();
            this.Scenario           = tagEngineScenario.None;
            this.Sorting            = true;
            this.ItemCountDown      = 0;
            this.SilentBundle       = false;

            ModuleName              = MethodBase.GetCurrentMethod().Module.Name;
            ClassName               = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // Only the first bundle constructed sets the class name on the shared logger; later
            // ones find the field set and skip it.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }
        }// end of function

        /// <summary>
        /// Deep-copies the items, header and Specific but keeps the source's Id, while Tag refers
        /// to the same object as in the source; CurrentDevice is not copied.
        /// </summary>
        public Bundle(Bundle Source)
        {
            this._id                = Source.Id;
            this._items             = new Dictionary<string, VariantItem>();
            this.Header             = new Header(Source.Header.ScreenId, Source.Header.Attribute);
            this.Protocol           = Source.Protocol;
            this.Direction          = Source.Direction;
            this.Destination        = Source.Destination;
            this._Timeout           = Source._Timeout;
            this.Tag                = Source.Tag;
            this.Specific           = new Specific(Source.Specific);
            this.Scenario           = Source.Scenario;
            this.Sorting            = Source.Sorting;
            this.SilentBundle       = Source.SilentBundle;
            this.ItemCountDown      = Source.ItemCountDown;

            ModuleName              = MethodBase.GetCurrentMethod().Module.Name;
            ClassName               = MethodBase.GetCurrentMethod().DeclaringType.Name;
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }

            // Each item goes through VariantItem's copy constructor, so changes to the clone's
            // items do not reach the source's items.
            foreach (VariantItem item in Source.Items)
            {
                VariantItem vi = new VariantItem(item);
                this._items.Add(vi.VariantName, vi);
            }
        }

        /// <summary>
        /// Only empties the item table; the bundle stays usable and can be filled again.
        /// </summary>
        public void Dispose()
		{
            _items.Clear();
		}

        #region ICloneable Members

        public object Clone()
        {
            return new Bundle(this);
        }

        #endregion

        /// <summary>
        /// The object initializer runs after the protocol constructor, so its values replace the
        /// defaults; the resulting bundle has no items.
        /// </summary>
        public static Bundle Generate(IScreen screen, object attribute, tagProtocol protocol, tagOperationDirection direction, TimeSpan timeout)
        {
            Bundle bundle = new Bundle(protocol) {
                                                    Destination = tagBundleDestination.Screen,
                                                    Direction   = direction,
                                                    Header      = new Header(screen.ScreenId, attribute), 
                                                    _Timeout    = timeout,
                                                    Tag         = screen.Text,
                                                    Specific    = new Specific(screen.Specific),
                                                 };

            return bundle;
        }

        /// <summary>
        /// Defaults the timeout to fifty seconds.
        /// </summary>
        public static Bundle Generate(IScreen screen, object attribute, tagProtocol protocol, tagOperationDirection direction)
        {
            return Generate(screen, attribute, protocol, direction, new TimeSpan(0, 0, 50));
        }

        public static Bundle Generate(Device device, IScreen screen, List<VariantItem> items, tagOperationDirection direction, tagBundleDestination destination)
        {
            return Generate(device, screen, items, direction, destination, new TimeSpan(0, 0, 50));
            
        }

        /// <summary>
        /// Returns null when device is null. An item is kept only if the device has a command for
        /// it and that command's traffic fits the direction; items without a command are dropped.
        /// Example: for Receive, an item whose command has traffic Send is dropped, one with
        /// Receive or All is kept. Exceptions are logged and whatever bundle exists at that moment
        /// is returned.
        /// </summary>
        public static Bundle Generate(Device device, IScreen screen, List<VariantItem> items, tagOperationDirection direction, tagBundleDestination destination, TimeSpan timeout)
        {
            Bundle bundle = null;
            try
            {
                if (device != null)
                {
                    bundle                      = new Bundle(device.Protocol);
                    bundle.Destination          = destination;
                    bundle.Direction            = direction;
                    bundle.Header               = new Header(screen.ScreenId, null);
                    bundle._Timeout             = timeout;
                    bundle.Tag                  = screen.Text;
                    bundle.Specific             = new Specific(screen.Specific);

                    if (items == null) { items = new List<VariantItem>(); }

                    List<VariantItem> valid_items = new List<VariantItem>();
                    foreach (VariantItem item in items)
                    {
                        Command command = device.GetCommand(item);
                        if (command != null)
                        {
                            // A direction not listed here adds nothing, so a bundle generated for
                            // such a direction ends up with no items.
                            switch (direction)
                            {
                                case tagOperationDirection.SendTransaction:
                                case tagOperationDirection.SendTest:
                                case tagOperationDirection.Send:
                                case tagOperationDirection.SendTransactionWithSN:
                                    if ((command.Traffic == tagTraffic.Send) || (command.Traffic == tagTraffic.All))
                                    {
                                        valid_items.Add(item);
                                    }
                                    break;
                                case tagOperationDirection.Receive:
                                case tagOperationDirection.Verify:
                                       if ((command.Traffic == tagTraffic.Receive) || (command.Traffic == tagTraffic.All))
                                        {
                                            valid_items.Add(item);
                                        }
                                        break;
                                // Bank and RestoreDefaults keep every item that has a command,
                                // whatever its traffic.
                                case tagOperationDirection.Bank:
                                case tagOperationDirection.RestoreDefaults:
                                valid_items.Add(item);
                                        break;

                            }
                        }
                    }

                    // Items are added only after filtering, so an exception inside the loop leaves
                    // the returned bundle without items.
                    bundle.AddRange(valid_items);
                }
            }
            catch (Exception error) 
            { 
                _RalnotixLoggingClass.ApplLog.Error(error);
            }
            return bundle;
        }

        public Guid Id { get { return _id; } }

        public bool Exists (string variant_name)
        {
            bool ret    = false;
            try
            {
                Monitor.Enter(_items);
                ret = _items.ContainsKey(variant_name);
            }
            finally
            {
                Monitor.Exit(_items);
            }
            return ret;
        }

        /// <summary>
        /// A duplicate key makes Dictionary.Add throw; the catch logs it and the existing item
        /// stays. A null or empty key is logged only when vi is not null; with a null vi nothing is
        /// logged.
        /// </summary>
        private void Add (string key, VariantItem vi)
        {
            string name = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                Monitor.Enter(_items);

                if (key != null && key != String.Empty && vi != null)
                {
                    _items.Add(key, vi);
                }
                else
                {
                    if (vi != null)
                    {
                        _RalnotixLoggingClass.ApplLog.Error(String.Format("Failed add item {0}, item is NULL", vi.VariantName), name);
                    }
                }
            }
            catch (Exception ex)
            {
               _RalnotixLoggingClass.ApplLog.Error(ex.Message, name);
            }
            finally
            {
                Monitor.Exit(_items);
            }
        }

        /// <summary>
        /// Stores a copy, not the given instance, so later changes to the caller's object are not
        /// seen by the bundle. Any item with the same name is removed first, so the newest one
        /// wins.
        /// </summary>
        public void Add(VariantItem item)
        {
            string name = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                if (item != null)
                {
                    VariantItem vi = new VariantItem(item);
                    if (vi != null)
                    {
                        Remove(vi);
                        Add(vi.VariantName, vi);
                    }
                }
                else
                {
                   _RalnotixLoggingClass.ApplLog.Error(string.Format("Failed to copy variant item, item is NULL", new object[] {}), name);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex.Message, name);
            }
        }

        /// <summary>
        /// Adds in list order through Add, so for repeated names the last occurrence in the list is
        /// the one kept; a null list throws out of the foreach.
        /// </summary>
        public void AddRange(List<VariantItem> items) 
        { 
            foreach (VariantItem item in items) { Add(item); }
        }

        public void Remove (VariantItem item)
        {
            Remove(item.VariantName);
        }

        /// <summary>
        /// Exists takes and releases the lock on its own before the removal takes it again; a
        /// missing name does nothing.
        /// </summary>
        public void Remove(string variant_name)
        {
            bool lock_taken = false;
            if (Exists(variant_name))
            {
                try
                {
                    // A timeout of -1 waits without limit, so this behaves like Monitor.Enter.
                    lock_taken = Monitor.TryEnter(_items, -1);
                    _items.Remove(variant_name);
                }
                finally
                {
                    if (lock_taken) Monitor.Exit(_items);
                }
            }
        }

        public void Clear()
        {
            bool lock_taken = false;
           
            if (_items != null)
            {
                try
                {
                    lock_taken = Monitor.TryEnter(_items, -1);
                    _items.Clear();
                }
                finally
                {
                    if (lock_taken) Monitor.Exit(_items);
                }
            }
        }
         
        /// <summary>
        /// Returns the stored instance, not a copy: a caller that changes it changes the bundle's
        /// item, until one of the setters below replaces that item with a copy through Add. A
        /// missing name gives null.
        /// </summary>
        public VariantItem GetItem(string variant_name)
        {
            bool    lockTaken = false;
            VariantItem ret = null;
            try
            {
                lockTaken = Monitor.TryEnter(_items, -1);
                if (Exists(variant_name))
                {
                    ret = _items[variant_name]; 
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex.Message, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            finally
            {
                if (lockTaken) Monitor.Exit(_items);
            }
            return ret;
        }

        /// <summary>
        /// Returns the trimmed text of the value only when the item's status is Success; a missing
        /// item or any other status gives the empty string.
        /// </summary>
        public string GetItemValue(string variant_name)
        {
            VariantItem vi = GetItem(variant_name);
            if (vi == null) { return String.Empty; }
            if (vi.Status == tagVariantStatus.Success)
            {
                return vi.Value.ToString().Trim();
            }
            return String.Empty;
        }

        /// <summary>
        /// The cast unboxes, so the stored Value must be a boxed int; a boxed long or a string
        /// throws InvalidCastException. A missing item gives 0.
        /// </summary>
        public int GetIntItemValue(string variant_name)
        {
            VariantItem vi = GetItem(variant_name);
            if (vi == null) { return 0; }
            return (int)vi.Value;
        }

        /// <summary>
        /// The new value is accepted when the stored value is null or has exactly the same runtime
        /// type, and Add then swaps in a copy of the changed item. Example: stored 5 (int) and new
        /// "5" (string) is logged as a mismatch and nothing changes. The result is false only for a
        /// missing item or a null value; a mismatch still returns true.
        /// </summary>
        public bool SetValue(string variant_name, object value)
        {
            bool lockTaken  = false;
            bool ret        = true;
            try
            {
                lockTaken = Monitor.TryEnter(_items, -1);

                VariantItem vi = GetItem(variant_name);

                if (vi != null && value != null)
                {
                   if (vi.Value == null)
                   {
                       vi.Value = value;
                       Add(vi);
                   }
                   else if (vi.Value.GetType() == value.GetType())
                   {
                       vi.Value = value;
                       Add(vi);
                   }
                   else
                   {
                       _RalnotixLoggingClass.ApplLog.Error (String.Format("Mismatch Variant Item value and 'value' parameter, Variant Name {0}", variant_name), FunctionName(MethodBase.GetCurrentMethod().Name));
                   }
                }
                else
                {
                    _RalnotixLoggingClass.ApplLog.Error(String.Format("Variant Item or Value are NULL, name = {0}", variant_name), FunctionName(MethodBase.GetCurrentMethod().Name));
                    ret = false;
                }
            }
            catch (Exception ex)
            {
                 _RalnotixLoggingClass.ApplLog.Error (ex.Message, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            finally
            {
                if(lockTaken) Monitor.Exit(_items);
            }
            return ret;
        }

        /// <summary>
        /// The in-sync flag follows the status: true for Success, false for any other status.
        /// </summary>
        public bool SetStatus(string variant_name, tagVariantStatus status)
        {
            bool insync = false;
            if (status == tagVariantStatus.Success)
            {
                insync = true;
            }
            return SetStatus(variant_name, status, insync);
        }

        public bool SetStatus(string variant_name, tagVariantStatus status, bool inSync)
        {
            return SetStatus(variant_name, status, 0, inSync);
        }


        /// <summary>
        /// ErrorID is 0 when called through the shorter overloads. The changed item goes back in
        /// through Add, so the bundle ends up holding a copy of it.
        /// </summary>
        public bool SetStatus(string variant_name, tagVariantStatus status, int ErrorID, bool inSync)
        { 
            bool lockTaken  = false;
            bool ret        = true;
            try
            {
                lockTaken = Monitor.TryEnter(_items, -1);
                VariantItem vi = GetItem(variant_name);
                if (vi != null)
                {
                    vi.Status = status;
                    vi.ErrorID = ErrorID;
                    vi.InSyncWithDevcie = inSync;
                    Add(vi);
                }
                else
                {
                    _RalnotixLoggingClass.ApplLog.Error(String.Format("Variant Item is NULL - {0}", variant_name), FunctionName(MethodBase.GetCurrentMethod().Name));
                    ret = false;
                }
            }
             catch (Exception ex)
            {
                 _RalnotixLoggingClass.ApplLog.Error (ex.Message, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            finally
            {
                if(lockTaken) Monitor.Exit(_items);
            }
            return ret;
        }

        /// <summary>
        /// Items hands back the stored instances, so setting Status on them changes the bundle
        /// directly without Add. Returns the item count read after the loop.
        /// </summary>
        public int SetStatus2AllItems(tagVariantStatus ViStatus)
        {
            bool lockTaken = false;
            
            try
            {
                lockTaken = Monitor.TryEnter(_items, -1);

                foreach (VariantItem vi in Items)
                {
                        vi.Status = ViStatus;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex.Message, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            finally
            {
                if (lockTaken) Monitor.Exit(_items);
            }
            return Items.Count;
        }
        
        /// <summary>
        /// Uses the same acceptance rule and return value as SetValue, and also marks the item
        /// Success; the in-sync flag is set only for items with a non-empty GroupSignature and is
        /// otherwise left as it was.
        /// </summary>
        public bool SetSuccess(string variant_name, object value)
        {
            bool lockTaken  = false;
            bool ret        = true;
            try
            {
                lockTaken = Monitor.TryEnter(_items, -1);

                VariantItem vi = GetItem(variant_name);

                if (vi != null && value != null)
                {
                    if (vi.Value == null)
                    {
                        vi.Value = value;
                        vi.Status = tagVariantStatus.Success;
                        if (vi.GroupSignature.Length > 0)
                        {
                            vi.InSyncWithDevcie = true;
                        }
                        Add(vi);
                    }
                    else if (vi.Value.GetType() == value.GetType())
                    {
                        vi.Value = value;
                        vi.Status = tagVariantStatus.Success;
                        if (vi.GroupSignature.Length > 0)
                        {
                            vi.InSyncWithDevcie = true;
                        }
                        Add(vi);
                    }
                    else
                    {
                        _RalnotixLoggingClass.ApplLog.Error(String.Format("Mismatch Variant Item value and 'value' parameter, Variant Name {0}", variant_name), FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                }
                else
                {
                    _RalnotixLoggingClass.ApplLog.Error(String.Format("Variant Item or Value are NULL, name = {0}", variant_name), FunctionName(MethodBase.GetCurrentMethod().Name));
                    ret = false;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex.Message, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            finally
            {
                if (lockTaken) Monitor.Exit(_items);
            }
            return ret;
        }
        
        /// <summary>
        /// A new list holding the stored item instances: adding, removing or reordering in the list
        /// does not change the bundle, but changing an item in it does.
        /// </summary>
        public List<VariantItem> Items
        {
            get
            {
                List<VariantItem> ret = new List<VariantItem>();
                try
                {
                    Monitor.Enter(_items);
                    ret = _items.Values.ToList<VariantItem>();
                 }
                catch (Exception ex)
                {
                    _RalnotixLoggingClass.ApplLog.Error(ex.Message, FunctionName(MethodBase.GetCurrentMethod().Name));
                }
                finally
                {
                    Monitor.Exit(_items);
                }
                
                
                return ret;
                
            }
        }
        
        
        /// <summary>
        /// Defers to VariantItem.Compare; used as the fallback order when no device is set.
        /// </summary>
        private static int CompareByItemVarName(VariantItem x, VariantItem y)
        {
            return x.Compare(y);
        }

        /// <summary>
        /// Orders items by the Text of each one's device command. Without CurrentDevice it logs and
        /// falls back to name order; when either command is unknown, or either item is null, it
        /// returns 0 and treats the pair as equal.
        /// </summary>
        private int CompareByItemVarCommandText(VariantItem x, VariantItem y)
        {
            string name = FunctionName(MethodBase.GetCurrentMethod().Name);
            if (CurrentDevice != null)
            {
                if ((y!=null) && (x != null))
                {
                    Command xCommand = CurrentDevice.GetCommand(x.VariantName);
                    Command yCommand = CurrentDevice.GetCommand(y.VariantName);
                    if ((xCommand != null) && (yCommand != null))
                    {
                        return xCommand.Text.CompareTo(yCommand.Text);
                    }
                    
                }
                else
                {
                    string message = string.Empty;
                    message = string.Format("x={0}, y={1}", x.VariantName.ToString(), y.VariantName.ToString());
                    _RalnotixLoggingClass.ApplLog.Error(message, name);
                }
            }
            else
            {
                _RalnotixLoggingClass.ApplLog.Error("CurrentDevice in Bundle not set", name);
                return CompareByItemVarName(x, y);
            }
            return 0;
        }

        /// <summary>
        /// Sorts the snapshot by command text, then empties the table and adds the sorted items
        /// back one by one, each as a new copy. List.Sort is not stable, so items whose command
        /// texts compare equal may swap places.
        /// </summary>
        public void SortItemList(SortOrder sort, Device panelDevice)
        {
            // do not sort some bundles so that we send the commands in the required order for certain global ops
            if (!Sorting) return;
            String name = FunctionName(MethodBase.GetCurrentMethod().Name);

            List<VariantItem> list = Items;
            _RalnotixLoggingClass.ApplLog.Information(String.Format("Sorting Bundle, {0} elemnts", list.Count), name);
           
            // Must be set before sorting, since the comparer reads it for every pair.
            CurrentDevice = panelDevice;
            list.Sort(CompareByItemVarCommandText);
            Clear();
            AddRange(list);
        }

        /// <summary>
        /// Produces "Bundle.Method" for log entries, or the empty string when either part is null.
        /// </summary>
        private string FunctionName(string funcNameIn)
        {
            string stRet = string.Empty;
            if (ClassName != null && funcNameIn != null)
            {
                stRet = String.Format("{0}.{1}", ClassName, funcNameIn);
            }
            return (stRet);
        }

        /// <summary>
        /// Position counts in Items order. A negative position does nothing; one at or past the end
        /// makes RemoveAt throw before Clear, so the error is logged and the bundle is unchanged.
        /// Example: items A, B, C with position 1 leave A and C.
        /// </summary>
        public void RemoveItem(int position)
        {
            String name = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                Monitor.Enter(_items);
                if (position >= 0)
                {
                    List<VariantItem> list = new List<VariantItem>();
                    list = Items;
                    _RalnotixLoggingClass.ApplLog.Debug(String.Format("Removing Item at position, {0}", position.ToString()), name);
                    list.RemoveAt(position);
                    Clear();
                    AddRange(list);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex.Message, name);
            }
            finally
            {
                Monitor.Exit(_items);
            }
         
        }

        /// <summary>
        /// Holding the lock around Remove makes its existence check and removal one step for other
        /// threads.
        /// </summary>
        public void RemoveItem(string variantName)
        {
            String name = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                Monitor.Enter(_items);
                
                Remove(variantName); 
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex.Message, name);
            }
            finally
            {
                Monitor.Exit(_items);
            }

        }

        /// <summary>
        /// Finds the stored item by name and removes that same instance from the snapshot before
        /// rebuilding; a name not in the bundle does nothing, and a null argument ends in a logged
        /// exception.
        /// </summary>
        public void RemoveItem(VariantItem viInput)
        {
            String name = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                Monitor.Enter(_items);
                
                VariantItem viExact = GetItem(viInput.VariantName);
                if (viExact != null)
                {
                    List<VariantItem> list = new List<VariantItem>();
                    list = Items;
                    list.Remove(viExact); 
                    Clear(); AddRange(list);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex.Message, name);
            }
            finally
            {
                Monitor.Exit(_items);
            }

        }  

        /// <summary>
        /// Rebuilds the table with Vi inserted at Position in Items order; Position equal to the
        /// count appends, a larger one throws, is logged and leaves the bundle unchanged. If Vi's
        /// name already exists, AddRange keeps whichever copy comes later in the list. Example: A,
        /// B, C with a new B at 0 gives the list B', A, B, C, and re-adding keeps the original B,
        /// so the new one is dropped.
        /// </summary>
        public void InsertItem(int Position, VariantItem Vi)
        {
            String name = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                Monitor.Enter(_items);
                List<VariantItem> list = new List<VariantItem>(); 
                if (Position >= 0 && Vi != null)
                {
                    list = Items;
                    list.Insert(Position, Vi);
                    Clear();
                    AddRange(list);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex.Message, name);
            }
            finally
            {
                Monitor.Exit(_items);
            }
        }

        /// <summary>
        /// Returns the stored instance of the first item in Items order whose status is StandBy, or
        /// null when there is none.
        /// </summary>
        public VariantItem GetFirstStandbyItem()
        {
            foreach (VariantItem Vi in Items)
            {
                if (Vi.Status == tagVariantStatus.StandBy) return Vi; 
            }
            return null;
        }

        public int GetTotalStandbyItems()
        {
            int count = 0; ;
            foreach (VariantItem Vi in Items)
            {
                if (Vi.Status == tagVariantStatus.StandBy)
                {
                    count++;
                }
            }
            return count;
        } //end function

        

        /// <summary>
        /// Reads the count without taking the lock.
        /// </summary>
        public int ItemsCount() 
        { 
            return _items.Count; 
        }  //end function


    } //end class
}
