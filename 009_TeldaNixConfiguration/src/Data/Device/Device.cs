/*
 * Builds a device model from an XML description and writes it back to XML, holding its commands,
 * screens, navigation, routing and display settings. A constructor that takes an XmlNode starts
 * Load on a background thread; the constructor waits on a shared reset event that Load sets in its
 * finally block, unless the caller asked for an asynchronous load. Commands come from one of two
 * parse paths chosen by the device signature: an expansion path for the RP512/RP432 family, and a
 * group-inheritance path for the rest. After loading, callers look up commands by variant name,
 * hierarchy or category, ask for default or random values, and raise UI-facing events through the
 * Fire methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Device
{
    /// <summary>
    /// Serializable device definition; ToXML mirrors the element names that Load reads, so both
    /// must change together.
    /// </summary>
    public class Device : IXML
    {
        
        /// <summary>
        /// Callback supplied by the host to produce a default value for a variant name;
        /// GetDefaultValue consults it before falling back to the command definition.
        /// </summary>
        public delegate Object AllocateDefault(Device Device, String VariantName);
        #region Events

        /// <summary>
        /// Each Fire method below raises the matching event only when a handler is attached, so
        /// raising with no subscribers does nothing.
        /// </summary>
        public event SystemStatusChangeDetectorStatusEventHandler SystemStatusDetectorChanged;
        public event SystemStatusChangePartitionStatusEventHandler SystemStatusPartitionChanged;
        public event SystemStatusChangeTroublesStatusEventHandler SystemStatusTroublesChanged;
        public event OverviewGeneralStatusEventHandler OverviewGeneralStatusChanged;
        public event EventHandler LoaddingDeviceDone;
        public event EventHandler LoaddingDeviceProgress10PrecentNotification;
        public event RequestScreenEventHandler RequestScreen;
        public event RequestScreenEventHandler TransferData;
        public event UpdatePartitionStatusEventHandler UpdateStatusPartition;
        public event FireEditedValueChangedEventHandler EditedValueChanged;
        public event UpdateBankEventHandler UpdateBankEventHandlerChange;
        #endregion

        private string _moduleName;
        private string _className;
        /// <summary>
        /// Shared by every Device instance; it is taken from the AppDomain data slot "LOG4NET" the
        /// first time it is needed.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;

        /// <summary>
        /// Per-instance logger; constructors that take a Lognet replace this before loading starts.
        /// </summary>
        private Lognet lognet = new Lognet("Device");
        private Manufacture _manufacture;
        private Dictionary<String, SpecialDefaults> _specialDefaultsDictionary;
        /// <summary>
        /// Shared across all instances and incremented on every random draw, so each Random created
        /// in GetRandomValue gets a different seed.
        /// </summary>
        private static int counter = 0;

        /// <summary>
        /// Gives every member a non-null starting value, so a device whose XML omits a section
        /// still serializes and answers lookups.
        /// </summary>
        public Device()
        {
            Resources = new Resources();
            Signature = string.Empty;
            Name = string.Empty;
            _manufacture = new Manufacture();
            _specialDefaultsDictionary = new Dictionary<String, SpecialDefaults>();
            SupportedConnections = new List<tagConnectionType>();
            // Direct is the only connection unless the XML supplies a SupportedConnections list,
            // which replaces it.
            SupportedConnections.Add(tagConnectionType.Direct);
            SupportedLanguages = new List<Language>();
            SupportedLanguages.Add(Manufacture.Language);
            Protocol = tagProtocol.Agility;
            CommandGroups = new Dictionary<String, Command>();
            Assembly = new AssemblyInfo();
            Resources = new Resources();
            _commands = new Dictionary<string, Command>();
            Navigation = new Navigation();
            Screens = new List<Screen>();
            Routing = new Routing();
            Panel = new Panel();
            Predefine = new Predefine();
            ExtraBundling = new ExtraBundling();
            Appearance = new Appearance();
            Additionally = new Additionally();
            SourcePath = string.Empty;
            XMLLoaded = false;
            _callback_handler = null;
            IsUtf8AgilityWicomm = false;
            // The wait-handle array must exist before DeviceLoad runs, because DeviceLoad only
            // starts the load thread when it is non-null.
            InitDoSorting();
            DeviceLoadThreadWaitHandles = new[] { new ManualResetEvent(false) };
         
           _moduleName = MethodBase.GetCurrentMethod().Module.Name;
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // Only the first construction reads the logging object from the AppDomain and sets its
            // class name; later instances reuse the static reference.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

        }

        /// <summary>
        /// Loads synchronously with the given logger: the constructor returns only after Load has
        /// finished or failed.
        /// </summary>
        public Device(XmlNode xmlnode,Lognet log) : this(xmlnode, log, true)
        { }
        
        /// <summary>
        /// The logger is swapped in before DeviceLoad so that messages from the load thread go to
        /// the caller's logger.
        /// </summary>
        public Device(XmlNode xmlnode, Lognet log, Boolean Sync) : this()
        {
            lognet = log;
            DeviceLoad(xmlnode, Sync);
        }
        
        public Device(XmlNode xmlnode) : this (xmlnode,true)
        {}

        /// <summary>
        /// When Sync is false the constructor returns at once, and completion must be detected
        /// through LoaddingDeviceDone or IsLoaddingDone.
        /// </summary>
        public Device(XmlNode xmlnode, Boolean Sync) : this()
        {
            DeviceLoad(xmlnode, Sync);
        }
        
        /// <summary>
        /// Sets the sorting flag to true; the constructor calls this, so every new device starts
        /// with sorting on.
        /// </summary>
        public void InitDoSorting()
        {
            bDoSorting = true;
        }

        #region SCREEN DEFAULTS Blink

        private List<string> _screensToUploadAfterExitAllocScreen;
        /// <summary>
        /// Returns the live pending-screen list, or null before
        /// SetScreenListToUploadAfterExitAllocScreen has run; unlike
        /// ScreensToUploadAfterExitAllocScreen, reading it does not drain it.
        /// </summary>
        public List<string> GetScreensToUploadAfterExitAllocScreen
        {
            get { return _screensToUploadAfterExitAllocScreen; }
        }

        #endregion

        
        #region Lighsys API

        /// <summary>
        /// Lazily fetches the shared logging object, for methods that may run before any
        /// constructor has stored it.
        /// </summary>
        private static RalnotixLoggingClass LoggingObj
        {
            get
            {
                if (_ralnotixLoggingClass == null)
                {
                    _ralnotixLoggingClass =
                        (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                }
                return _ralnotixLoggingClass;
            }
        }

        /// <summary>
        /// Produces "ClassName.Method" for log entries, for example "Device.Load", or an empty
        /// string when either part is null.
        /// </summary>
        private string FunctionName(string funcNameIn)
        {
            String funcName = string.Empty;
            if (_className != null && funcNameIn != null)
            {
                funcName = string.Format("{0}.{1}", _className, funcNameIn);
            }
            return funcName;
        }

        #endregion

        public String Signature;
        public String Name;
        public tagProtocol Protocol;

        public List<tagConnectionType> SupportedConnections;
        public List<Language> SupportedLanguages;

        public Resources Resources;
        

        /// <summary>
        /// Set to true by InitDoSorting during construction; nothing else in this class changes it.
        /// </summary>
        public Boolean bDoSorting;
        public Dictionary<String, Command> CommandGroups;

        public AssemblyInfo Assembly;
        /// <summary>
        /// Thread that runs Load; a new one is created for every DeviceLoad call.
        /// </summary>
        private Thread DeviceLoadThread = null;
        /// <summary>
        /// A single ManualResetEvent that Load sets when it finishes, whether it succeeds or fails;
        /// DeviceLoad waits on it for synchronous loads.
        /// </summary>
        private ManualResetEvent[] DeviceLoadThreadWaitHandles = null;


        /// <summary>
        /// Resets the event before starting the thread, so a synchronous wait cannot be satisfied
        /// by an earlier load's signal.
        /// </summary>
        private void DeviceLoad(XmlNode xmlnode, Boolean Sync)
        {
            if (DeviceLoadThreadWaitHandles != null)
            {
                DeviceLoadThreadWaitHandles[0].Reset();
                DeviceLoadThread = new Thread(Load);
                // With a null node no thread is started and nothing is awaited, so the device
                // keeps its constructor defaults and IsLoaddingDone stays false.
                if (DeviceLoadThread != null && xmlnode != null)
                {
                    string fileName = Path.GetFileName(xmlnode.BaseURI);
                    // Names the thread after the source file, for example "device.xml-DeviceLoad",
                    // so it can be told apart in a debugger.
                    DeviceLoadThread.Name = fileName + "-DeviceLoad";
                    // A background thread does not keep the process alive if the application exits
                    // mid-load.
                    DeviceLoadThread.IsBackground = true;
                    DeviceLoadThread.Priority = ThreadPriority.AboveNormal;
                    DeviceLoadThread.Start(xmlnode);
                    // WaitAny on the one-element array blocks until Load's finally block sets the
                    // event.
                    if (Sync)
                    {
                        WaitHandle.WaitAny(DeviceLoadThreadWaitHandles);
                    }
                }
            }
        }

        /// <summary>
        /// Commands keyed by VariantName; keys are unique because Dictionary.Add throws on a
        /// duplicate, and that exception aborts the load.
        /// </summary>
        private Dictionary<String, Command> _commands;
        
        public Navigation Navigation;
        // Screens in the Navigation tree...
        public List<Screen> Screens;

        public Routing Routing;
        public Panel Panel;
        public Predefine Predefine;
        public ExtraBundling ExtraBundling;

        public Appearance Appearance;
        
        public Additionally Additionally;

        public String SourcePath;

        /// <summary>
        /// Becomes true only when Load reaches its end without an exception.
        /// </summary>
        private Boolean XMLLoaded;

        public bool IsUtf8AgilityWicomm;

        /// <summary>
        /// Whether bus device serial codes are shown in hexadecimal (true) or decimal.
        /// </summary>
        public bool IsBusDevicesSnHexPresentation;

        /// <summary>
        /// Thread entry point started by DeviceLoad; the argument must be exactly an XmlElement,
        /// otherwise no section is parsed but the load is still marked complete.
        /// </summary>
        private void Load(Object InObj)
        {
            var funcName = FunctionName(MethodBase.GetCurrentMethod().Name);

            try
            {
                // The exact-type comparison means subclasses of XmlElement are also skipped.
                if (InObj.GetType() == typeof(XmlElement))
                {
                    lognet.Information("Loading device start", funcName);

                    var xmlnode = (XmlNode)InObj;
                    SerializeTypeConvert Convert = new SerializeTypeConvert();
                    XmlNode resources = xmlnode.SelectSingleNode("Resources");

                    // Name, Signature, Protocol and the supported lists sit under Information;
                    // every other section is a direct child of the device node.
                    XmlNode information = xmlnode.SelectSingleNode("Information");
                    XmlNode name = information.SelectSingleNode("Name");
                    XmlNode signature = information.SelectSingleNode("Signature");
                    XmlNode protocol = information.SelectSingleNode("Protocol");
                    XmlNode sconn = information.SelectSingleNode("SupportedConnections");
                    XmlNode slang = information.SelectSingleNode("SupportedLanguages");
                    XmlNode assembly = xmlnode.SelectSingleNode("Assembly");
                    XmlNode panel = xmlnode.SelectSingleNode("Panel");
                    XmlNode predefine = xmlnode.SelectSingleNode("Predefine");
                    XmlNode extraBundling = xmlnode.SelectSingleNode("ExtraBundling");
                    XmlNode commands = xmlnode.SelectSingleNode("Commands");
                    XmlNode commandgroups = xmlnode.SelectSingleNode("CommandGroups");
                    XmlNode navigation = xmlnode.SelectSingleNode("Navigation");
                    XmlNode screens = xmlnode.SelectSingleNode("Screens");
                    XmlNode routing = xmlnode.SelectSingleNode("Routing");
                    XmlNode appearance = xmlnode.SelectSingleNode("Appearance");
                    XmlNode additionally = xmlnode.SelectSingleNode("Additionally");


                    if (resources != null)
                        Resources = new Resources(resources);

                    // Each section overwrites its default only when present, so an absent element
                    // leaves the constructor value in place.
                    if (name != null) Name = (String)Convert.ToObject(name.InnerText, typeof(String));
                    if (signature != null) Signature = (String)Convert.ToObject(signature.InnerText, typeof(String));
                    if (protocol != null) Protocol = (tagProtocol)Convert.ToObject(protocol.InnerText, typeof(tagProtocol));
                    // The child element names are not checked; the InnerText of every child is
                    // converted to a connection type.
                    if (sconn != null)
                    {
                        SupportedConnections.Clear();
                        foreach (XmlNode lang in sconn.ChildNodes)
                        {
                            var conn = (tagConnectionType)Convert.ToObject(lang.InnerText, typeof(tagConnectionType));
                            SupportedConnections.Add(conn);
                        }
                    }
                    if (slang != null)
                    {
                        SupportedLanguages.Clear();
                        foreach (XmlNode lang in slang)
                        {
                            Language l = new Language(lang);
                            SupportedLanguages.Add(l);
                        }
                    }
                    // Signature is parsed before Panel and before the command-path choice below,
                    // since both depend on it.
                    if (assembly != null) Assembly = new AssemblyInfo(assembly);
                    if (panel != null) Panel = new Panel(panel, Signature);
                    if (predefine != null) Predefine = new Predefine(predefine);
                    if (extraBundling != null) ExtraBundling = new ExtraBundling(extraBundling);
                    if (additionally != null)
                        Additionally = new Additionally(additionally);

                    //New XDC Commands
                    if (Signature == TagSignature.RP512.ToString() ||
                        Signature == TagSignature.RP432.ToString() ||
                        Signature == TagSignature.RP432MP.ToString())
                    {
                        // For the RP512/RP432/RP432MP signatures, the Commands node is converted
                        // to LINQ to XML and expanded by ParseNewXdcCommands, and CommandGroups is
                        // not read.
                        XElement xelementCommand = ToXElement(commands);
                        ParseNewXdcCommands(xelementCommand);
                        // Each raw command node is registered with Additionally under its
                        // unexpanded VariantName, even when ParseNewXdcCommands stored numbered
                        // copies under other names.
                        foreach (XmlNode xmlCommand in commands.ChildNodes)
                        {
                            Command commandAdditionally = new Command(xmlCommand);
                            Additionally.AddDictionary(xmlCommand, commandAdditionally.VariantName);
                        }
                        lognet.Information(string.Format("Loaded {0} Commands", _commands.Count), funcName); 
                    }
                    else
                    {
                        // For every other signature, CommandGroups supplies templates keyed by
                        // VariantName that individual commands can inherit from.
                        Dictionary<string, Command> groups = new Dictionary<string, Command>();

                        if (commandgroups != null && groups != null)
                        {
                            groups.Clear();
                            foreach (XmlNode node in commandgroups.ChildNodes)
                            {
                                Command cmd = new Command(node);
                                try
                                {
                                    if (cmd != null)
                                        groups.Add(cmd.VariantName, cmd);
                                }
                                catch (Exception e)
                                {
                                    if (cmd != null)
                                        lognet.Error(cmd.VariantName, funcName);
                                    // A duplicate group name, or any failure to add one, is logged
                                    // with its variant name and rethrown; the outer catch then
                                    // ends the load without setting XMLLoaded.
                                    throw e;
                                }
                            }
                        }


                        int counterInner = 0;
                        int counterOuter = 0;
                        // The progress step is one tenth of the command count. For example, with
                        // 250 commands the step is 25, and the progress event fires after every 25
                        // commands, ten times in all.
                        int passstepInOut = (commands != null ? commands.ChildNodes.Count / 10 : 0);

                        #region Create dictionary command
                        if (_commands != null)
                            _commands.Clear();
                        if (commands != null)
                        {

                            foreach (XmlNode node in commands.ChildNodes)
                            {
                                Command cmd = new Command(node);


                                ++counterInner;
                                // With fewer than 10 commands the step is 0, so this test passes
                                // on every command and the progress event fires once per command.
                                if (counterInner >= passstepInOut)
                                {
                                    ++counterOuter;
                                    if (LoaddingDeviceProgress10PrecentNotification != null)
                                    {
                                        LoaddingDeviceProgress10PrecentNotification(this, new EventArgs());
                                    }
                                    // Reconstructs the running total; with a step of 25, the
                                    // second notification logs (2-1)*25+25 = 50.
                                    lognet.Information(string.Format("Loaded {0} Commands", (((counterOuter - 1) * passstepInOut) + counterInner).ToString()), funcName);
                                    counterInner = 0;
                                }

                                try
                                {
                                    if (_commands != null && cmd != null)
                                    {
                                        // A command that names a group starts as a copy of that
                                        // group's command, and its own node is then applied over
                                        // it; if the group is unknown, the command is used as
                                        // parsed.
                                        if (cmd.GroupName.Length > 0)
                                        {
                                            Command inherent;
                                            groups.TryGetValue(cmd.GroupName, out inherent);
                                            if (inherent != null)
                                            {
                                                Command ncmd = new Command(inherent);
                                                ncmd.Inherent(node);
                                                cmd = ncmd;
                                            }
                                        }
                                        // Add throws on a duplicate VariantName, which is logged
                                        // and rethrown below and aborts the remaining load.
                                        _commands.Add(cmd.VariantName, cmd);
                                        Additionally.AddDictionary(node, cmd.VariantName);
                                    }
                                }
                                catch (Exception e)
                                {
                                    if (cmd != null)
                                        lognet.Error(cmd.VariantName, funcName);
                                    throw e;
                                }
                            }
                        }
                        #endregion
                    }

                    if (navigation != null)
                        Navigation = new Navigation(navigation);
                    // Parsed screens are appended to the existing list, which is not cleared
                    // first.
                    if (screens != null)
                        foreach (XmlNode node in screens.ChildNodes)
                        {
                            Screen scr = new Screen(node);
                            Screens.Add(scr);
                        }

                    if (routing != null)
                        Routing = new Routing(routing);
                    if (appearance != null)
                        Appearance = new Appearance(appearance);
                }
                lognet.Information("Loading device end", funcName);
                // Only reached when every parsed section succeeded; an exception skips it, so
                // IsLoaddingDone reports false after a failed load.
                XMLLoaded = true;
            }
            catch (Exception e)
            {
                // Load failures are logged and not rethrown, since nothing on the calling thread
                // could catch them.
                lognet.Error(e, funcName);
            }
            finally
            {
                // Setting the event releases a synchronous constructor; the done event is raised
                // afterwards on the load thread, on success and on failure alike.
                if (DeviceLoadThreadWaitHandles != null)
                    DeviceLoadThreadWaitHandles[0].Set();
                    if (LoaddingDeviceDone != null)
                        LoaddingDeviceDone(this, new EventArgs());
            }
            return;
        }


        /// <summary>
        /// Builds the manifest base name from the given assembly's short name and the resource base
        /// file name without its extension; for example, assembly "App" and base file
        /// "Strings.resx" give "App.Strings".
        /// </summary>
        public ResourceManager GetResourceProvider(Assembly Assembly)
        {
            AssemblyName assemblyName = Assembly.GetName();
            String name = Path.GetFileNameWithoutExtension(Resources.BaseFileName);
            String FullResourceName = String.Format("{0}.{1}", assemblyName.Name, name);


            return new ResourceManager(FullResourceName, Assembly);
        }


        #region Device Load Complete

        /// <summary>
        /// True only after a load completed without error; a device built with the parameterless
        /// constructor reports false.
        /// </summary>
        public Boolean IsLoaddingDone
        {
            get
            {
                return XMLLoaded;
            }
        }
        #endregion

        #region Manufacture
        public Manufacture Manufacture
        {
            get
            {
                return _manufacture;
            }
        }

        /// <summary>
        /// Replaces the manufacturer object; this does not change SupportedLanguages, which was
        /// seeded from the manufacturer at construction.
        /// </summary>
        public void SetManufacture(Manufacture Manufacture)
        {
            _manufacture = Manufacture;

        }
        #endregion

        #region Special Defaults
        public Dictionary<String,SpecialDefaults> SpecialDefaultsDictionary
        {
            get
            {
                return _specialDefaultsDictionary;
            }
        }
       

        /// <summary>
        /// Stores the caller's dictionary by reference, so later changes the caller makes to it are
        /// seen through SpecialDefaultsDictionary.
        /// </summary>
        public void SetSpecialDefaults(Dictionary<String, SpecialDefaults> SpecialDefaults)
        {
            _specialDefaultsDictionary = SpecialDefaults;
        }

        #endregion 


        #region FireEvents

        public void FireSystemStatusDetectorChanged(StatusColor status_color)
        {
            if (SystemStatusDetectorChanged != null)
            {
                SystemStatusDetectorChanged(this, new SystemStatusChangeDetectorStatusColorArgs(status_color));
            }
        }

        public void FireSystemStatusPartitionChanged(String text, Color fore_color, Font font)
        {
            if (SystemStatusPartitionChanged != null)
            {
                SystemStatusPartitionChanged(this, new SystemStatusChangePartitionStatusTextArgs(text, fore_color, font));
            }
        }

        public void FireUpdatePartitionStatus(string patitionLabel, int patitionNumber, string patitionStatus)
        {
            if (UpdateStatusPartition != null)
            {
                UpdateStatusPartition(this, new UpdatePartitionStatus(patitionLabel, patitionNumber, patitionStatus));
            }
        }

        public void FireSystemStatusTroublesChanged(Boolean troubled)
        {
                if (SystemStatusTroublesChanged != null)
                {
                    SystemStatusTroublesChanged(this, new SystemStatusChangeTroublesStatusArgs(troubled));
                }
        }

        public void FireEditedValueChanged(bool _etitedValue)
        {
            if (EditedValueChanged != null)
            {
                // This event carries only the edited flag and no sender.
                EditedValueChanged(_etitedValue);
            }
        }

        public void FireUpdateBankEventChange(OverviewGeneralStatusArgs bundle)
        {
            if (UpdateBankEventHandlerChange != null)
            {
                // The bank event is raised with a null sender, so handlers must not rely on the
                // sender to find the device.
                UpdateBankEventHandlerChange(null, bundle);
            }
        }

        #endregion


        #region Comments
        // Return all the commands on the device...

        public List<Command> Commands
        {
            // Builds a new list from the dictionary on each read, so adding to or removing from
            // the result does not change the device's commands.
            get
            {
                List<Command> clist = new List<Command>();
                foreach (KeyValuePair<String, Command> pair in _commands)
                {
                    clist.Add(pair.Value);
                }
                return clist;
            }
        }

        /// <summary>
        /// Empties the command dictionary; lookups return null until commands are added again.
        /// </summary>
        public void ResetCommand()
        {
            _commands.Clear();
        }


        /// <summary>
        /// Linear scan returning every command whose Category matches, or an empty list when none
        /// does.
        /// </summary>
        public List<Command> GetCommands(tagCommandCategory Category)
        {
            List<Command> cmds = new List<Command>();
            foreach (KeyValuePair<String, Command> pair in _commands)
            {
                if (pair.Value.Category == Category)
                {
                    cmds.Add(pair.Value);
                }
            }
            return cmds;
        }
        #endregion


        /// <summary>
        /// Writes the sections in a fixed order: Resources, Information, Assembly, Commands,
        /// Navigation, Screens, Routing, Panel, Predefine, ExtraBundling, Appearance, Additionally.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();

            XmlNode device = xmldocument.CreateNode(XmlNodeType.Element, "Device", String.Empty);
            XmlNode resources = Resources.ToXML(xmldocument);

            XmlNode information = xmldocument.CreateNode(XmlNodeType.Element, "Information", String.Empty);
            XmlNode name = xmldocument.CreateNode(XmlNodeType.Element, "Name", String.Empty);
            name.InnerText = convert.ToString(Name);
            XmlNode signature = xmldocument.CreateNode(XmlNodeType.Element, "Signature", String.Empty);
            signature.InnerText = convert.ToString(Signature);
            XmlNode protocol = xmldocument.CreateNode(XmlNodeType.Element, "Protocol", String.Empty);
            protocol.InnerText = convert.ToString(Protocol);

            XmlNode xassembly = Assembly.ToXML(xmldocument);
            XmlNode xpanel = Panel.ToXML(xmldocument);
            XmlNode xpredefine = Predefine.ToXML(xmldocument);
            XmlNode xextraBundling = ExtraBundling.ToXML(xmldocument);
            XmlNode xappearance = Appearance.ToXML(xmldocument);
            XmlNode xadditionally = Additionally.ToXML(xmldocument);


            XmlNode connections = xmldocument.CreateNode(XmlNodeType.Element, "SupportedConnections", String.Empty);
            // Each connection becomes a "Connection" element, which Load reads back by InnerText
            // whatever the element is called.
            foreach (tagConnectionType item in SupportedConnections)
            {
                XmlNode conn = xmldocument.CreateNode(XmlNodeType.Element, "Connection", String.Empty);
                conn.InnerText = convert.ToString(item);
                connections.AppendChild(conn);
            }

            XmlNode languages = xmldocument.CreateNode(XmlNodeType.Element, "SupportedLanguages", String.Empty);
            foreach (Language item in SupportedLanguages)
            {
                XmlNode lang = item.ToXML(xmldocument);
                languages.AppendChild(lang);
            }
            XmlNode ResourceBaseFile = xmldocument.CreateNode(XmlNodeType.Element, "ResourceBaseFile", String.Empty);

            information.AppendChild(name);
            information.AppendChild(signature);
            information.AppendChild(protocol);
            information.AppendChild(connections);
            information.AppendChild(languages);

            XmlNode xcommands = xmldocument.CreateNode(XmlNodeType.Element, "Commands", String.Empty);
            // Commands are written from the dictionary, so group-inherited or expanded commands
            // are saved in their resolved form, one element per variant name.
            foreach (KeyValuePair<String, Command> pair in _commands)
            {
                Command cmd = pair.Value;
                XmlNode x = cmd.ToXML(xmldocument);
                xcommands.AppendChild(x);
            }
            XmlNode xnavigation = Navigation.ToXML(xmldocument);
            XmlNode xscreens = xmldocument.CreateNode(XmlNodeType.Element, "Screens", String.Empty);
            foreach (Screen scr in Screens)
            {
                XmlNode x = scr.ToXML(xmldocument);
                xscreens.AppendChild(x);
            }
            XmlNode xrouting = Routing.ToXML(xmldocument);

            device.AppendChild(resources);
            device.AppendChild(information);
            device.AppendChild(xassembly);
            device.AppendChild(xcommands);
            device.AppendChild(xnavigation);
            device.AppendChild(xscreens);
            device.AppendChild(xrouting);
            device.AppendChild(xpanel);
            device.AppendChild(xpredefine);
            device.AppendChild(xextraBundling);
            device.AppendChild(xappearance);
            device.AppendChild(xadditionally);

            return device;
        }




        #region Device Functions

        /// <summary>
        /// Collects commands at the given hierarchy in the dictionary's enumeration order, stopping
        /// once count matches are found; errors are logged and the partial list is returned.
        /// </summary>
        public List<Command> GetCommands(tagHierarchy hierarchy, int count)
        {
            //Hierarchy
            List<Command> clist = new List<Command>();
            try
            {
                foreach (KeyValuePair<String, Command> pair in _commands)
                {
                    if (pair.Value.Hierarchy == hierarchy)
                    {
                        clist.Add(pair.Value);
                        // Because the check is for equality after adding, a count of zero or less
                        // never stops the loop, and all matches are returned.
                        if (clist.Count == count)
                            break;
                    }
                }
            }
            catch (Exception error)
            {
                LoggingObj.ApplLog.Error(error, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return clist;
        }

        /// <summary>
        /// Returns the first command at the hierarchy by asking GetCommands for one match, or null
        /// when there is none.
        /// </summary>
        public Command GetCommand(tagHierarchy hierarchy)
        {
            Command cmd = null;
            Int32 count = 1;
            List<Command> clist = GetCommands(hierarchy, count);
            if (clist.Count == count)
            {
                cmd = clist[(count - 1)];
            }
            return cmd;
        }

        /// <summary>
        /// A null or empty name, or an unknown one, returns null and never throws.
        /// </summary>
        public Command GetCommand(String VariantName)
        {
            Command cmd = null;
            if (VariantName != null && VariantName.Length > 0 && _commands.ContainsKey(VariantName))
            {
                cmd = _commands[VariantName];
            }
            return cmd;
        }
        /// <summary>
        /// Replaces an existing command of the same variant name; an unknown name is ignored, not
        /// added.
        /// </summary>
        private void SetCommand(Command command)
        {
            if (_commands.ContainsKey(command.VariantName))
            {
                _commands[command.VariantName] = command;
            }
        }
        public Command GetCommand(VariantItem item)
        {
            if (item == null)
            {
                return null;
            }
            return GetCommand(item.VariantName);
        }
        /// <summary>
        /// Removing any existing entry first turns this into an add-or-replace keyed by
        /// VariantName.
        /// </summary>
        public void AddCommand(Command command)
        {
            if (_commands.ContainsKey(command.VariantName))
            {
                _commands.Remove(command.VariantName);
            }
            _commands.Add(command.VariantName, command);
        }
        
        /// <summary>
        /// A null command gives null; otherwise the lookup is done by its variant name.
        /// </summary>
        public Object GetDefaultValue(Command command)
        {
            Object result = null;
            if (command != null)
            {
                result = GetDefaultValue(command.VariantName);
            }
            return result;
        }

        /// <summary>
        /// Starts from the default value and replaces it with a random one for Numeric,
        /// NumericString and Boolean commands; for other legality kinds, or an unknown name, the
        /// default is returned.
        /// </summary>
        public Object GetRandomValue(String variant_name)
        {
            Object result = GetDefaultValue(variant_name);
            try
            {
                Command command = GetCommand(variant_name);
                if (command != null)
                {
                    switch (command.RegularExpression.Legality)
                    {
                        case tagLegality.Numeric:
                            // Each call creates a new Random seeded from the shared counter, so
                            // consecutive calls draw from different sequences.
                            Random r1 = new Random(counter++);
                            // The range includes both ends. For example, Minimum 1 and Maximum 5
                            // give range 5, and Next() % 5 + 1 yields values 1 through 5.
                            int range = (int)(command.RegularExpression.Maximum - command.RegularExpression.Minimum) + 1;
                            result = (r1.Next() % range) + (System.Convert.ToInt32(command.RegularExpression.Minimum));
                            break;
                        case tagLegality.NumericString:
                            Random r2 = new Random(counter++);
                            // Here the range is Maximum minus Minimum with no +1. For example,
                            // Minimum 0 and Maximum 9 give values 0 through 8 as strings; a zero
                            // range throws, is logged, and the default is kept.
                            int range1 = (int)(command.RegularExpression.Maximum - command.RegularExpression.Minimum);
                            int randomInt = (r2.Next() % range1) + (System.Convert.ToInt32(command.RegularExpression.Minimum));
                            result = randomInt.ToString();
                            break;    
                        case tagLegality.Boolean:
                            Random r = new Random(counter++);
                            // An even draw gives false and an odd one gives true.
                            int nresult = r.Next() % 2;
                            if (nresult == 0)
                            {
                                result = false;
                            }
                            else
                            {
                                result = true;
                            }
                            break;
                    }
                }
            }
            catch (Exception error)
            {
                LoggingObj.ApplLog.Error(error, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }

        /// <summary>
        /// Asks the host callback first; if it gives null and the command exists, a placeholder
        /// object is returned. Unknown names give null.
        /// </summary>
        public Object GetDefaultValue(String variant_name)
        {
            Object result = null;
            try
            {
                if (_callback_handler != null)
                {
                    result = _callback_handler(this, variant_name);
                }
                if (result == null)
                {
                    Command command = GetCommand(variant_name);
                    if (command != null)
                    {
                        // The null result is tested against the command's validation rule, and a
                        // warning is logged when it fails.
                        if (!command.RegularExpression.IsValid(result))
                            LoggingObj.ApplLog.Warning(string.Format("no default for item {0}", variant_name), FunctionName(MethodBase.GetCurrentMethod().Name));
                        result = new Object();
                    }
                }
            }
            catch (Exception error)
            {
                LoggingObj.ApplLog.Error(error, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return result;
        }

        /// <summary>
        /// Installs the callback that GetDefaultValue and GetRandomValue consult first; passing
        /// null restores the command-based fallback.
        /// </summary>
        public void SetDefaultDelegateHandler(AllocateDefault Callback)
        {
            _callback_handler = Callback;
        }
        #endregion

        #region Screens API
        
        /// <summary>
        /// Null until SetDefaultDelegateHandler is called.
        /// </summary>
        private AllocateDefault _callback_handler = null;
        /// <summary>
        /// Returns the first screen whose type name matches exactly, or null.
        /// </summary>
        public Screen GetScreen(String screen_type_name)
        {
            Screen scr = null;
            foreach (Screen Screen in Screens)
            {

                if (Screen.ScreenTypeName == screen_type_name)
                {
                    scr = Screen;
                    break;
                }
            }
            return scr;
        }

        /// <summary>
        /// Asks a subscribed UI to show the named screen, passing the accessory context along in
        /// RequestSelectedScreen.
        /// </summary>
        public void FireScreen(String screenTypeName, Boolean backToPreviousScreen, Boolean accTytpReadOnly, ArrayList freeIndexs, TagLighsysAccessoryType accType, Object defAccType, tagAccOperationType operatioType, int selectedIndexPosition)
        {
            if (RequestScreen != null)
            {
                RequestScreen(this, new RequestSelectedScreen(screenTypeName, backToPreviousScreen, accTytpReadOnly, freeIndexs, accType, defAccType, operatioType, selectedIndexPosition));
            }
        }

        /// <summary>
        /// Same arguments as FireScreen, but raised on TransferData, so subscribers can pass data
        /// to a screen without requesting it be shown.
        /// </summary>
        public void TransferDataToScreen(String screenTypeName, Boolean backToPreviousScreen, Boolean accTytpReadOnly, ArrayList freeIndexs, TagLighsysAccessoryType accType, Object defAccType, tagAccOperationType operatioType, int selectedIndexPosition)
        {
            if (TransferData != null)
            {
                TransferData(this, new RequestSelectedScreen(screenTypeName, backToPreviousScreen, accTytpReadOnly, freeIndexs, accType, defAccType, operatioType, selectedIndexPosition));
            }
        }
        #endregion

        //Blink
        #region SCREEN DEFAULTS Blink

        public List<string> ScreensToUploadAfterExitAllocScreen
        {
            // Reading drains the pending list: it returns the distinct names in their first-seen
            // order and then clears the list, so a second read returns an empty list.
            get
            {
                List<String> result = new List<String>();
                if (_screensToUploadAfterExitAllocScreen != null)
                {
                    foreach (String screen in _screensToUploadAfterExitAllocScreen.Distinct())
                    {
                        result.Add(screen);
                    }
                    _screensToUploadAfterExitAllocScreen.Clear();
                }
                return result;
            }
        }

        /// <summary>
        /// Creates the list on first use and appends; a null argument makes AddRange throw.
        /// </summary>
        public void SetScreenListToUploadAfterExitAllocScreen(List<string> list)
        {
            if (_screensToUploadAfterExitAllocScreen == null)
            {
                _screensToUploadAfterExitAllocScreen = new List<string>();
            }
            _screensToUploadAfterExitAllocScreen.AddRange(list);
        }
        /// <summary>
        /// Adds only after SetScreenListToUploadAfterExitAllocScreen has created the list; before
        /// that the name is silently dropped.
        /// </summary>
        public void AddScreenListToUploadAfterExitAllocScreen(string screen)
        {
            if (_screensToUploadAfterExitAllocScreen != null)
            {
                _screensToUploadAfterExitAllocScreen.Add(screen);
            }
        }

        #endregion


        /// <summary>
        /// Copies an XmlNode into a new XDocument by writing it out, and returns the root element
        /// for LINQ to XML queries.
        /// </summary>
        public XElement ToXElement(XmlNode node)
        {
            var doc = new XDocument();
            using (var xmlWriter = doc.CreateWriter())
                node.WriteTo(xmlWriter);
            return doc.Root;
        }

        /// <summary>
        /// Returns the whole new XmlDocument rather than an element, so callers take FirstChild to
        /// reach the root element.
        /// </summary>
        public XmlNode GetXmlNode(XElement element)
        {
            using (XmlReader xmlReader = element.CreateReader())
            {
                var xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlReader);
                return xmlDoc;
            }
        }

        /// <summary>
        /// Expands the Commands element: every command is cloned from the first Command definition
        /// and then overlaid with its own fields, and commands with a Quantity above 1 become
        /// numbered copies.
        /// </summary>
        private void ParseNewXdcCommands(XElement xElementCommand)
        {
            //Parse Commands
            try
            {
                // The first Command descendant is the template; its own values, including
                // Quantity, are the fallback for every other command.
                var bassCommandDef = xElementCommand.Descendants("Command").First();
                var baseCommand = new Command(GetXmlNode(bassCommandDef).FirstChild);
                // Excludes entries whose VariantName is BASE_GROUP; an entry without a VariantName
                // element throws here, which the outer catch logs, ending the expansion.
                var xelemComds = xElementCommand.Descendants("Command").Where(command => command.Element("VariantName").Value != "BASE_GROUP").ToList();
                foreach (var xelement in xelemComds)
                {
                    try
                    {
                    // A command's own Quantity is used when present, otherwise the template's.
                    var quantity = xelement.Descendants("Quantity").Any()
                                          ? xelement.Element("Quantity").Value
                                          : bassCommandDef.Element("Quantity").Value;
                    var quantityVal = Convert.ToInt32(quantity);
                    if (quantityVal > 1)
                    {
                        var varName = xelement.Element("VariantName").Value;
                        var text = xelement.Element("Text").Value;
                        // For example, VariantName "ZONE" with text "Zone" and quantity 3 yields
                        // ZONE1, ZONE2 and ZONE3, with texts "Zone1" to "Zone3" and Offset 1 to 3.
                        for (var i = 1; i <= quantityVal; i++)
                        {
                            var command = new Command(baseCommand);
                            // The same element is rewritten in every pass, so the base name and
                            // text are captured before the loop to keep the suffixes from piling
                            // up.
                            xelement.SetElementValue("VariantName", string.Concat(varName, i));
                            // The new text goes in as CDATA, so characters such as '<' in it need
                            // no escaping.
                            var new_text = new XElement("Text", new XCData(string.Concat(text, i)));
                            xelement.Element("Text").ReplaceWith(new_text);
                            command.Inherent(GetXmlNode(xelement).FirstChild);
                            command.Offset = i;
                            _commands.Add(command.VariantName, command);
                        }
                    }
                    else
                    {
                        // A quantity of 1 or less keeps the command's own name, with no suffix or
                        // offset.
                        var command = new Command(baseCommand);
                        command.Inherent(GetXmlNode(xelement).FirstChild);
                        _commands.Add(command.VariantName, command);
                    }
                    }
                    catch (Exception error)
                    {
                        // A failure in one command, such as a duplicate name or a non-numeric
                        // quantity, is logged and the loop moves on to the next.
                        lognet.Error(error.ToString(), FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                }
            }
            catch (Exception error)
            {
                // Reached when the template cannot be found or parsed; nothing more is expanded.
                lognet.Error(error.ToString(), FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Exposes the live command dictionary, so changes made through it affect all lookups and
        /// ToXML.
        /// </summary>
        public Dictionary<string, Command> PanelCommands
        {
            get
            {
                return _commands;
            }
        }

    }
}
