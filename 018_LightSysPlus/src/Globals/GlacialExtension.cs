/*
 * Serves localized strings from the embedded resource set whose base name is
 * LightSysPlus.Globals.GlacialExtension, with one read-only static property per resource key.
 * Every string property passes its own literal key, together with the shared culture field, to
 * GetString on a single ResourceManager. The ResourceManager getter builds that manager the first
 * time any property is read and reuses it from then on. No call has to come first: setting Culture
 * beforehand only decides which culture later lookups try. Each read does a fresh lookup, so a
 * Culture change shows up on the next read but not in strings a caller already holds.
 */
using System.Text;

namespace LightSysPlus.Globals
{
    /// <summary>
    /// Every member is static, so callers use the type name and never need an instance. The
    /// attributes only steer tools: DebuggerNonUserCode makes a debugger step over these getters by
    /// default. The other two mark the members as tool-made, which some analysis and coverage tools
    /// use to leave them out of their reports.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class GlacialExtension {
        
        /// <summary>
        /// Holds the one ResourceManager shared by every property. It stays null until the
        /// ResourceManager getter first runs, and no code here sets it back to null afterwards, so
        /// it is built at most once per thread race.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture handed to every GetString call. While it is null, GetString uses the calling
        /// thread's CurrentUICulture, so two threads with different UI cultures can read different
        /// languages from the same property. Because the field is static, a non-null value set
        /// through Culture overrides that for every thread at once.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Internal and empty because no member needs an instance. The suppression only silences
        /// the analysis rule that reports this constructor as never called.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal GlacialExtension() {
        }
        
        /// <summary>
        /// Exposed so code can read keys that have no typed property here, for example
        /// ResourceManager.GetString(key, Culture). EditorBrowsable Advanced hides it from
        /// completion lists in editors set to hide advanced members; it stays callable either way.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // A reference test avoids any overloaded equality operator. If two threads get
                // here before the assignment, each builds its own manager and the later write is
                // kept. Both managers read the same embedded resources, so either one returns the
                // same strings.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resources name without its culture
                    // suffix and extension, and satellite assemblies are looked up next to this
                    // type's assembly. Example: with Culture set to de-DE, a lookup tries the
                    // de-DE resources, then de, then the neutral set in this assembly. If no
                    // neutral set exists under this name, the first GetString call throws
                    // MissingManifestResourceException instead of returning null.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LightSysPlus.Globals.GlacialExtension", typeof(GlacialExtension).Assembly);
                    // Going through a local means the field moves from null straight to a fully
                    // built manager in a single write, so no reader ever sees a half-set value.
                    resourceMan = temp;
                }
                // From here on the field is non-null, so later calls skip construction and share
                // the manager's per-culture cache of loaded resource sets.
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Setting this changes what every property below returns from the next read onward.
        /// Example: Culture = new CultureInfo("fr-FR") makes each getter try the fr-FR resources,
        /// then fr, then the neutral set. Setting it back to null restores the per-thread
        /// CurrentUICulture behaviour.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns null until a value is set, and null here does not mean the invariant
                // culture; it means each lookup falls back to the current thread's UI culture.
                return resourceCulture;
            }
            set {
                // No validation or notification happens: strings already fetched keep their old
                // language, and a caller holding one must read the property again to pick up the
                // new culture.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// The AdvancedOutputFollowUserWindow keys are two entries, Column1 and Column2. Only the
        /// literal string is used at run time, so renaming the property leaves the lookup working,
        /// while editing the literal changes which entry is read. If the key is missing from every
        /// culture in the fallback chain, the getter returns null rather than throwing, so callers
        /// that format or measure the text need to handle null.
        /// </summary>
        internal static string AdvancedOutputFollowUserWindow_glacialListViewUsers_glvColumn1 {
            get {
                return ResourceManager.GetString("AdvancedOutputFollowUserWindow_glacialListViewUsers_glvColumn1", resourceCulture);
            }
        }
        
        internal static string AdvancedOutputFollowUserWindow_glacialListViewUsers_glvColumn2 {
            get {
                return ResourceManager.GetString("AdvancedOutputFollowUserWindow_glacialListViewUsers_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AudioWindow keys are six entries, Column1 to Column6. GetString matches names
        /// case-sensitively unless the manager's IgnoreCase is switched on, and nothing in this
        /// class switches it on. An entry stored as ..._glvcolumn1 with a lowercase c would
        /// therefore not satisfy this getter, which would return null.
        /// </summary>
        internal static string AudioWindow_glacialListViewMessages_glvColumn1 {
            get {
                return ResourceManager.GetString("AudioWindow_glacialListViewMessages_glvColumn1", resourceCulture);
            }
        }
        
        internal static string AudioWindow_glacialListViewMessages_glvColumn2 {
            get {
                return ResourceManager.GetString("AudioWindow_glacialListViewMessages_glvColumn2", resourceCulture);
            }
        }
        
        internal static string AudioWindow_glacialListViewMessages_glvColumn3 {
            get {
                return ResourceManager.GetString("AudioWindow_glacialListViewMessages_glvColumn3", resourceCulture);
            }
        }
        
        internal static string AudioWindow_glacialListViewMessages_glvColumn4 {
            get {
                return ResourceManager.GetString("AudioWindow_glacialListViewMessages_glvColumn4", resourceCulture);
            }
        }
        
        internal static string AudioWindow_glacialListViewMessages_glvColumn5 {
            get {
                return ResourceManager.GetString("AudioWindow_glacialListViewMessages_glvColumn5", resourceCulture);
            }
        }
        
        internal static string AudioWindow_glacialListViewMessages_glvColumn6 {
            get {
                return ResourceManager.GetString("AudioWindow_glacialListViewMessages_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The BusZoneExpanderWindow keys are five entries, Column1 to Column5. GetString works
        /// only for entries that hold text: if a key here were stored in the resources as an image
        /// or other object, the getter would throw InvalidOperationException instead of returning
        /// null, so a wrong entry type fails loudly on first read.
        /// </summary>
        internal static string BusZoneExpanderWindow_glListViewBusZoneExpander_glvColumn1 {
            get {
                return ResourceManager.GetString("BusZoneExpanderWindow_glListViewBusZoneExpander_glvColumn1", resourceCulture);
            }
        }
        
        internal static string BusZoneExpanderWindow_glListViewBusZoneExpander_glvColumn2 {
            get {
                return ResourceManager.GetString("BusZoneExpanderWindow_glListViewBusZoneExpander_glvColumn2", resourceCulture);
            }
        }
        
        internal static string BusZoneExpanderWindow_glListViewBusZoneExpander_glvColumn3 {
            get {
                return ResourceManager.GetString("BusZoneExpanderWindow_glListViewBusZoneExpander_glvColumn3", resourceCulture);
            }
        }
        
        internal static string BusZoneExpanderWindow_glListViewBusZoneExpander_glvColumn4 {
            get {
                return ResourceManager.GetString("BusZoneExpanderWindow_glListViewBusZoneExpander_glvColumn4", resourceCulture);
            }
        }
        
        internal static string BusZoneExpanderWindow_glListViewBusZoneExpander_glvColumn5 {
            get {
                return ResourceManager.GetString("BusZoneExpanderWindow_glListViewBusZoneExpander_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CodesWindow keys are six entries, Column1 to Column6. An entry that exists with an
        /// empty value comes back as an empty string, not null. Callers can therefore tell "present
        /// but blank" apart from "missing in every culture", which is the only case that yields
        /// null.
        /// </summary>
        internal static string CodesWindow_glacialListViewUsers_glvColumn1 {
            get {
                return ResourceManager.GetString("CodesWindow_glacialListViewUsers_glvColumn1", resourceCulture);
            }
        }
        
        internal static string CodesWindow_glacialListViewUsers_glvColumn2 {
            get {
                return ResourceManager.GetString("CodesWindow_glacialListViewUsers_glvColumn2", resourceCulture);
            }
        }
        
        internal static string CodesWindow_glacialListViewUsers_glvColumn3 {
            get {
                return ResourceManager.GetString("CodesWindow_glacialListViewUsers_glvColumn3", resourceCulture);
            }
        }
        
        internal static string CodesWindow_glacialListViewUsers_glvColumn4 {
            get {
                return ResourceManager.GetString("CodesWindow_glacialListViewUsers_glvColumn4", resourceCulture);
            }
        }
        
        internal static string CodesWindow_glacialListViewUsers_glvColumn5 {
            get {
                return ResourceManager.GetString("CodesWindow_glacialListViewUsers_glvColumn5", resourceCulture);
            }
        }
        
        internal static string CodesWindow_glacialListViewUsers_glvColumn6 {
            get {
                return ResourceManager.GetString("CodesWindow_glacialListViewUsers_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ConfirmedUseCodeChangedWindow keys are two entries. Nothing is cached in this class,
        /// so each read repeats the lookup. The manager keeps the loaded resource set per culture,
        /// so after the first read a repeat costs a table lookup, not a reload, and reading inside
        /// a loop stays cheap but not free.
        /// </summary>
        internal static string ConfirmedUseCodeChangedWindow_glacialListViewUsers_glvColumn1 {
            get {
                return ResourceManager.GetString("ConfirmedUseCodeChangedWindow_glacialListViewUsers_glvColumn1", resourceCulture);
            }
        }
        
        internal static string ConfirmedUseCodeChangedWindow_glacialListViewUsers_glvColumn2 {
            get {
                return ResourceManager.GetString("ConfirmedUseCodeChangedWindow_glacialListViewUsers_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DetectorsWindow keys are nine entries, Column1 to Column9. With single-digit
        /// suffixes only, the text order of the names matches their numeric order here, unlike the
        /// groups further down that reach Column10 or beyond.
        /// </summary>
        internal static string DetectorsWindow_glacialListViewZones_glvColumn1 {
            get {
                return ResourceManager.GetString("DetectorsWindow_glacialListViewZones_glvColumn1", resourceCulture);
            }
        }
        
        internal static string DetectorsWindow_glacialListViewZones_glvColumn2 {
            get {
                return ResourceManager.GetString("DetectorsWindow_glacialListViewZones_glvColumn2", resourceCulture);
            }
        }
        
        internal static string DetectorsWindow_glacialListViewZones_glvColumn3 {
            get {
                return ResourceManager.GetString("DetectorsWindow_glacialListViewZones_glvColumn3", resourceCulture);
            }
        }
        
        internal static string DetectorsWindow_glacialListViewZones_glvColumn4 {
            get {
                return ResourceManager.GetString("DetectorsWindow_glacialListViewZones_glvColumn4", resourceCulture);
            }
        }
        
        internal static string DetectorsWindow_glacialListViewZones_glvColumn5 {
            get {
                return ResourceManager.GetString("DetectorsWindow_glacialListViewZones_glvColumn5", resourceCulture);
            }
        }
        
        internal static string DetectorsWindow_glacialListViewZones_glvColumn6 {
            get {
                return ResourceManager.GetString("DetectorsWindow_glacialListViewZones_glvColumn6", resourceCulture);
            }
        }
        
        internal static string DetectorsWindow_glacialListViewZones_glvColumn7 {
            get {
                return ResourceManager.GetString("DetectorsWindow_glacialListViewZones_glvColumn7", resourceCulture);
            }
        }
        
        internal static string DetectorsWindow_glacialListViewZones_glvColumn8 {
            get {
                return ResourceManager.GetString("DetectorsWindow_glacialListViewZones_glvColumn8", resourceCulture);
            }
        }
        
        internal static string DetectorsWindow_glacialListViewZones_glvColumn9 {
            get {
                return ResourceManager.GetString("DetectorsWindow_glacialListViewZones_glvColumn9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DiagnisticsWindow prefix covers nine groups: BusDetector, BusScan, BusTest,
        /// Repeater, Wireless, WirelessSiren, Zones, ZonesOnBoard and ZonesOnZoneExpander, 46 keys
        /// in all. This first group has two entries. The segments differ only in the middle of the
        /// key, so a new entry must keep the full prefix, middle segment and suffix in this exact
        /// form.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewBusDetector_glvColumn1 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusDetector_glvColumn1", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewBusDetector_glvColumn2 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusDetector_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The BusScan group has four entries, Column1 to Column4. Each getter resolves through
        /// resourceCulture at the moment of the call, so a window that reads these once while it is
        /// being set up shows the culture in force at that moment, even if Culture changes later.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewBusScan_glvColumn1 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusScan_glvColumn1", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewBusScan_glvColumn2 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusScan_glvColumn2", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewBusScan_glvColumn3 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusScan_glvColumn3", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewBusScan_glvColumn4 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusScan_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The BusTest group has nine entries, Column1 to Column9, the largest group under this
        /// prefix. Adding a tenth entry would place Column10 between Column1 and Column2 in this
        /// name ordering, as in the DoorOpenerWindow group below.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewBusTest_glvColumn1 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusTest_glvColumn1", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewBusTest_glvColumn2 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusTest_glvColumn2", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewBusTest_glvColumn3 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusTest_glvColumn3", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewBusTest_glvColumn4 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusTest_glvColumn4", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewBusTest_glvColumn5 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusTest_glvColumn5", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewBusTest_glvColumn6 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusTest_glvColumn6", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewBusTest_glvColumn7 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusTest_glvColumn7", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewBusTest_glvColumn8 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusTest_glvColumn8", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewBusTest_glvColumn9 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusTest_glvColumn9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Repeater group under DiagnisticsWindow has eight entries. A RepeaterWindow group and
        /// a ReportCodesWindow repeater group appear later. Their keys differ in the leading
        /// segment, so each is a separate resource entry, and changing the text of one leaves the
        /// others as they are.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewRepeater_glvColumn1 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewRepeater_glvColumn1", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewRepeater_glvColumn2 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewRepeater_glvColumn2", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewRepeater_glvColumn3 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewRepeater_glvColumn3", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewRepeater_glvColumn4 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewRepeater_glvColumn4", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewRepeater_glvColumn5 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewRepeater_glvColumn5", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewRepeater_glvColumn6 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewRepeater_glvColumn6", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewRepeater_glvColumn7 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewRepeater_glvColumn7", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewRepeater_glvColumn8 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewRepeater_glvColumn8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Wireless group has five entries. It comes before WirelessSiren because, when one
        /// name is the start of another, the shorter name ranks first in text order; the two groups
        /// share no keys.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewWireless_glvColumn1 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWireless_glvColumn1", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewWireless_glvColumn2 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWireless_glvColumn2", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewWireless_glvColumn3 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWireless_glvColumn3", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewWireless_glvColumn4 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWireless_glvColumn4", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewWireless_glvColumn5 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWireless_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The WirelessSiren group has six entries, Column1 to Column6. Each is looked up
        /// independently, so a translation missing only for, say, Column4 falls back to the neutral
        /// value for that one key while the other five still come from the chosen culture.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewWirelessSiren_glvColumn1 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWirelessSiren_glvColumn1", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewWirelessSiren_glvColumn2 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWirelessSiren_glvColumn2", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewWirelessSiren_glvColumn3 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWirelessSiren_glvColumn3", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewWirelessSiren_glvColumn4 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWirelessSiren_glvColumn4", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewWirelessSiren_glvColumn5 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWirelessSiren_glvColumn5", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewWirelessSiren_glvColumn6 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWirelessSiren_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Zones group has four entries. Three adjacent groups, Zones, ZonesOnBoard and
        /// ZonesOnZoneExpander, each have four keys with the same Column1 to Column4 suffixes. Only
        /// the middle segment tells them apart, so a copy-pasted key with the wrong segment would
        /// still return a value, just from the neighbouring group.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewZones_glvColumn1 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZones_glvColumn1", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewZones_glvColumn2 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZones_glvColumn2", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewZones_glvColumn3 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZones_glvColumn3", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewZones_glvColumn4 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZones_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ZonesOnBoard group has four entries. Every getter follows the same single-statement
        /// pattern, so none of them can throw apart from GetString's own exceptions: a missing
        /// neutral resource set, or a non-string value under the key.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewZonesOnBoard_glvColumn1 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZonesOnBoard_glvColumn1", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewZonesOnBoard_glvColumn2 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZonesOnBoard_glvColumn2", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewZonesOnBoard_glvColumn3 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZonesOnBoard_glvColumn3", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewZonesOnBoard_glvColumn4 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZonesOnBoard_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ZonesOnZoneExpander group has four entries and ends the DiagnisticsWindow prefix.
        /// The next key begins DoorOpenerWindow, and since "Di" ranks before "Do" in text order,
        /// that is where the next prefix starts.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewZonesOnZoneExpander_glvColumn1 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZonesOnZoneExpander_glvColumn1", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewZonesOnZoneExpander_glvColumn2 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZonesOnZoneExpander_glvColumn2", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewZonesOnZoneExpander_glvColumn3 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZonesOnZoneExpander_glvColumn3", resourceCulture);
            }
        }
        
        internal static string DiagnisticsWindow_glListViewZonesOnZoneExpander_glvColumn4 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZonesOnZoneExpander_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DoorOpenerWindow keys are eleven entries. Names are ordered as text, not as numbers:
        /// comparing "Column10" with "Column2" character by character reaches '1' against '2'
        /// first, so Column10 and Column11 sit between Column1 and Column2. The listing order is
        /// therefore 1, 10, 11, 2 to 9, and code that looks for the eleventh entry should use its
        /// name, not its position here.
        /// </summary>
        internal static string DoorOpenerWindow_glListViewDoorOpener_glvColumn1 {
            get {
                return ResourceManager.GetString("DoorOpenerWindow_glListViewDoorOpener_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tenth entry of the DoorOpenerWindow group, listed second because of the text ordering.
        /// Its key ends in 10 exactly, so no leading zero or other padding is expected in the
        /// stored resource name.
        /// </summary>
        internal static string DoorOpenerWindow_glListViewDoorOpener_glvColumn10 {
            get {
                return ResourceManager.GetString("DoorOpenerWindow_glListViewDoorOpener_glvColumn10", resourceCulture);
            }
        }
        
        internal static string DoorOpenerWindow_glListViewDoorOpener_glvColumn11 {
            get {
                return ResourceManager.GetString("DoorOpenerWindow_glListViewDoorOpener_glvColumn11", resourceCulture);
            }
        }
        
        internal static string DoorOpenerWindow_glListViewDoorOpener_glvColumn2 {
            get {
                return ResourceManager.GetString("DoorOpenerWindow_glListViewDoorOpener_glvColumn2", resourceCulture);
            }
        }
        
        internal static string DoorOpenerWindow_glListViewDoorOpener_glvColumn3 {
            get {
                return ResourceManager.GetString("DoorOpenerWindow_glListViewDoorOpener_glvColumn3", resourceCulture);
            }
        }
        
        internal static string DoorOpenerWindow_glListViewDoorOpener_glvColumn4 {
            get {
                return ResourceManager.GetString("DoorOpenerWindow_glListViewDoorOpener_glvColumn4", resourceCulture);
            }
        }
        
        internal static string DoorOpenerWindow_glListViewDoorOpener_glvColumn5 {
            get {
                return ResourceManager.GetString("DoorOpenerWindow_glListViewDoorOpener_glvColumn5", resourceCulture);
            }
        }
        
        internal static string DoorOpenerWindow_glListViewDoorOpener_glvColumn6 {
            get {
                return ResourceManager.GetString("DoorOpenerWindow_glListViewDoorOpener_glvColumn6", resourceCulture);
            }
        }
        
        internal static string DoorOpenerWindow_glListViewDoorOpener_glvColumn7 {
            get {
                return ResourceManager.GetString("DoorOpenerWindow_glListViewDoorOpener_glvColumn7", resourceCulture);
            }
        }
        
        internal static string DoorOpenerWindow_glListViewDoorOpener_glvColumn8 {
            get {
                return ResourceManager.GetString("DoorOpenerWindow_glListViewDoorOpener_glvColumn8", resourceCulture);
            }
        }
        
        internal static string DoorOpenerWindow_glListViewDoorOpener_glvColumn9 {
            get {
                return ResourceManager.GetString("DoorOpenerWindow_glListViewDoorOpener_glvColumn9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DtmfControlWindow keys are two entries. The middle segment is written DTMF in
        /// capitals, and because matching is case-sensitive by default, the stored name must keep
        /// that exact casing to be found.
        /// </summary>
        internal static string DtmfControlWindow_glacialListViewDTMF_glvColumn1 {
            get {
                return ResourceManager.GetString("DtmfControlWindow_glacialListViewDTMF_glvColumn1", resourceCulture);
            }
        }
        
        internal static string DtmfControlWindow_glacialListViewDTMF_glvColumn2 {
            get {
                return ResourceManager.GetString("DtmfControlWindow_glacialListViewDTMF_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The EventLogWindow prefix has two groups, Evens and EvensAccessControl, with three
        /// entries each. The shorter segment ranks first because it is the start of the longer one,
        /// so all Evens keys precede the AccessControl ones.
        /// </summary>
        internal static string EventLogWindow_glacialListViewEvens_glvColumn1 {
            get {
                return ResourceManager.GetString("EventLogWindow_glacialListViewEvens_glvColumn1", resourceCulture);
            }
        }
        
        internal static string EventLogWindow_glacialListViewEvens_glvColumn2 {
            get {
                return ResourceManager.GetString("EventLogWindow_glacialListViewEvens_glvColumn2", resourceCulture);
            }
        }
        
        internal static string EventLogWindow_glacialListViewEvens_glvColumn3 {
            get {
                return ResourceManager.GetString("EventLogWindow_glacialListViewEvens_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The EvensAccessControl group uses the same Column1 to Column3 suffixes as the Evens
        /// group above, but its keys are distinct entries, so each culture has to supply both sets
        /// for both to be translated.
        /// </summary>
        internal static string EventLogWindow_glacialListViewEvensAccessControl_glvColumn1 {
            get {
                return ResourceManager.GetString("EventLogWindow_glacialListViewEvensAccessControl_glvColumn1", resourceCulture);
            }
        }
        
        internal static string EventLogWindow_glacialListViewEvensAccessControl_glvColumn2 {
            get {
                return ResourceManager.GetString("EventLogWindow_glacialListViewEvensAccessControl_glvColumn2", resourceCulture);
            }
        }
        
        internal static string EventLogWindow_glacialListViewEvensAccessControl_glvColumn3 {
            get {
                return ResourceManager.GetString("EventLogWindow_glacialListViewEvensAccessControl_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FMWindow prefix has three groups: Events with a single entry, FollowMe with nine,
        /// and RestoreEvents with a single entry. A one-entry group still goes through the full
        /// culture fallback on each read, just like the larger ones.
        /// </summary>
        internal static string FMWindow_glacialListViewEvents_glvColumn1 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewEvents_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FollowMe group has nine entries, Column1 to Column9. None of the suffixes has two
        /// digits, so they read in numeric order. The group sits between Events and RestoreEvents
        /// because 'F' ranks between 'E' and 'R'.
        /// </summary>
        internal static string FMWindow_glacialListViewFollowMe_glvColumn1 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn1", resourceCulture);
            }
        }
        
        internal static string FMWindow_glacialListViewFollowMe_glvColumn2 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn2", resourceCulture);
            }
        }
        
        internal static string FMWindow_glacialListViewFollowMe_glvColumn3 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn3", resourceCulture);
            }
        }
        
        internal static string FMWindow_glacialListViewFollowMe_glvColumn4 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn4", resourceCulture);
            }
        }
        
        internal static string FMWindow_glacialListViewFollowMe_glvColumn5 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn5", resourceCulture);
            }
        }
        
        internal static string FMWindow_glacialListViewFollowMe_glvColumn6 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn6", resourceCulture);
            }
        }
        
        internal static string FMWindow_glacialListViewFollowMe_glvColumn7 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn7", resourceCulture);
            }
        }
        
        internal static string FMWindow_glacialListViewFollowMe_glvColumn8 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn8", resourceCulture);
            }
        }
        
        internal static string FMWindow_glacialListViewFollowMe_glvColumn9 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The RestoreEvents group has a single entry. It is read on demand like every other key,
        /// so if it is absent from a culture's resources the neutral text is used, and if it is
        /// absent everywhere, null comes back.
        /// </summary>
        internal static string FMWindow_glacialListViewRestoreEvents_glvColumn1 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewRestoreEvents_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The InputOutputExpanderWindow keys are eight entries. The middle segment repeats the
        /// word Window, so the full key has Window twice; dropping either one gives a different
        /// name that the resources would not contain.
        /// </summary>
        internal static string InputOutputExpanderWindow_glListViewInputOutputExpanderWindow_glvColumn1 {
            get {
                return ResourceManager.GetString("InputOutputExpanderWindow_glListViewInputOutputExpanderWindow_glvColumn1", resourceCulture);
            }
        }
        
        internal static string InputOutputExpanderWindow_glListViewInputOutputExpanderWindow_glvColumn2 {
            get {
                return ResourceManager.GetString("InputOutputExpanderWindow_glListViewInputOutputExpanderWindow_glvColumn2", resourceCulture);
            }
        }
        
        internal static string InputOutputExpanderWindow_glListViewInputOutputExpanderWindow_glvColumn3 {
            get {
                return ResourceManager.GetString("InputOutputExpanderWindow_glListViewInputOutputExpanderWindow_glvColumn3", resourceCulture);
            }
        }
        
        internal static string InputOutputExpanderWindow_glListViewInputOutputExpanderWindow_glvColumn4 {
            get {
                return ResourceManager.GetString("InputOutputExpanderWindow_glListViewInputOutputExpanderWindow_glvColumn4", resourceCulture);
            }
        }
        
        internal static string InputOutputExpanderWindow_glListViewInputOutputExpanderWindow_glvColumn5 {
            get {
                return ResourceManager.GetString("InputOutputExpanderWindow_glListViewInputOutputExpanderWindow_glvColumn5", resourceCulture);
            }
        }
        
        internal static string InputOutputExpanderWindow_glListViewInputOutputExpanderWindow_glvColumn6 {
            get {
                return ResourceManager.GetString("InputOutputExpanderWindow_glListViewInputOutputExpanderWindow_glvColumn6", resourceCulture);
            }
        }
        
        internal static string InputOutputExpanderWindow_glListViewInputOutputExpanderWindow_glvColumn7 {
            get {
                return ResourceManager.GetString("InputOutputExpanderWindow_glListViewInputOutputExpanderWindow_glvColumn7", resourceCulture);
            }
        }
        
        internal static string InputOutputExpanderWindow_glListViewInputOutputExpanderWindow_glvColumn8 {
            get {
                return ResourceManager.GetString("InputOutputExpanderWindow_glListViewInputOutputExpanderWindow_glvColumn8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The IOExpanderWindow keys are six entries under OutputParameters. OutputWindow below
        /// also has an OutputParameters group, with nine entries. The keys differ in their first
        /// segment, so the two groups can carry different texts and different counts without
        /// clashing.
        /// </summary>
        internal static string IOExpanderWindow_glacialListViewOutputParameters_glvColumn1 {
            get {
                return ResourceManager.GetString("IOExpanderWindow_glacialListViewOutputParameters_glvColumn1", resourceCulture);
            }
        }
        
        internal static string IOExpanderWindow_glacialListViewOutputParameters_glvColumn2 {
            get {
                return ResourceManager.GetString("IOExpanderWindow_glacialListViewOutputParameters_glvColumn2", resourceCulture);
            }
        }
        
        internal static string IOExpanderWindow_glacialListViewOutputParameters_glvColumn3 {
            get {
                return ResourceManager.GetString("IOExpanderWindow_glacialListViewOutputParameters_glvColumn3", resourceCulture);
            }
        }
        
        internal static string IOExpanderWindow_glacialListViewOutputParameters_glvColumn4 {
            get {
                return ResourceManager.GetString("IOExpanderWindow_glacialListViewOutputParameters_glvColumn4", resourceCulture);
            }
        }
        
        internal static string IOExpanderWindow_glacialListViewOutputParameters_glvColumn5 {
            get {
                return ResourceManager.GetString("IOExpanderWindow_glacialListViewOutputParameters_glvColumn5", resourceCulture);
            }
        }
        
        internal static string IOExpanderWindow_glacialListViewOutputParameters_glvColumn6 {
            get {
                return ResourceManager.GetString("IOExpanderWindow_glacialListViewOutputParameters_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The IPWindow keys are five entries under WifiNetwork. Text from resources is returned
        /// exactly as stored, with no trimming or formatting here, so any spacing or placeholder in
        /// a translation reaches the caller unchanged.
        /// </summary>
        internal static string IPWindow_glacialListViewWifiNetwork_glvColumn1 {
            get {
                return ResourceManager.GetString("IPWindow_glacialListViewWifiNetwork_glvColumn1", resourceCulture);
            }
        }
        
        internal static string IPWindow_glacialListViewWifiNetwork_glvColumn2 {
            get {
                return ResourceManager.GetString("IPWindow_glacialListViewWifiNetwork_glvColumn2", resourceCulture);
            }
        }
        
        internal static string IPWindow_glacialListViewWifiNetwork_glvColumn3 {
            get {
                return ResourceManager.GetString("IPWindow_glacialListViewWifiNetwork_glvColumn3", resourceCulture);
            }
        }
        
        internal static string IPWindow_glacialListViewWifiNetwork_glvColumn4 {
            get {
                return ResourceManager.GetString("IPWindow_glacialListViewWifiNetwork_glvColumn4", resourceCulture);
            }
        }
        
        internal static string IPWindow_glacialListViewWifiNetwork_glvColumn5 {
            get {
                return ResourceManager.GetString("IPWindow_glacialListViewWifiNetwork_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The KeyFOBWindow keys are six entries. The casing FOB and FOBs is part of each key and
        /// must match the stored names exactly. The ReportCodesWindow Keyfob keys later differ in
        /// both segment and casing, so they are separate entries.
        /// </summary>
        internal static string KeyFOBWindow_glListViewKeyFOBs_glvColumn1 {
            get {
                return ResourceManager.GetString("KeyFOBWindow_glListViewKeyFOBs_glvColumn1", resourceCulture);
            }
        }
        
        internal static string KeyFOBWindow_glListViewKeyFOBs_glvColumn2 {
            get {
                return ResourceManager.GetString("KeyFOBWindow_glListViewKeyFOBs_glvColumn2", resourceCulture);
            }
        }
        
        internal static string KeyFOBWindow_glListViewKeyFOBs_glvColumn3 {
            get {
                return ResourceManager.GetString("KeyFOBWindow_glListViewKeyFOBs_glvColumn3", resourceCulture);
            }
        }
        
        internal static string KeyFOBWindow_glListViewKeyFOBs_glvColumn4 {
            get {
                return ResourceManager.GetString("KeyFOBWindow_glListViewKeyFOBs_glvColumn4", resourceCulture);
            }
        }
        
        internal static string KeyFOBWindow_glListViewKeyFOBs_glvColumn5 {
            get {
                return ResourceManager.GetString("KeyFOBWindow_glListViewKeyFOBs_glvColumn5", resourceCulture);
            }
        }
        
        internal static string KeyFOBWindow_glListViewKeyFOBs_glvColumn6 {
            get {
                return ResourceManager.GetString("KeyFOBWindow_glListViewKeyFOBs_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The KeyPadsWindow prefix has two groups: KeyPads with seven entries and Macro with
        /// three. 'K' ranks before 'M', so the seven KeyPads keys come first, and the two groups
        /// share no keys.
        /// </summary>
        internal static string KeyPadsWindow_glacialListViewKeyPads_glvColumn1 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewKeyPads_glvColumn1", resourceCulture);
            }
        }
        
        internal static string KeyPadsWindow_glacialListViewKeyPads_glvColumn2 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewKeyPads_glvColumn2", resourceCulture);
            }
        }
        
        internal static string KeyPadsWindow_glacialListViewKeyPads_glvColumn3 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewKeyPads_glvColumn3", resourceCulture);
            }
        }
        
        internal static string KeyPadsWindow_glacialListViewKeyPads_glvColumn4 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewKeyPads_glvColumn4", resourceCulture);
            }
        }
        
        internal static string KeyPadsWindow_glacialListViewKeyPads_glvColumn5 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewKeyPads_glvColumn5", resourceCulture);
            }
        }
        
        internal static string KeyPadsWindow_glacialListViewKeyPads_glvColumn6 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewKeyPads_glvColumn6", resourceCulture);
            }
        }
        
        internal static string KeyPadsWindow_glacialListViewKeyPads_glvColumn7 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewKeyPads_glvColumn7", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Macro group has three entries. As with the rest of the file, the property is the
        /// only typed route to this key; code that builds key names at run time can still reach it
        /// through ResourceManager directly.
        /// </summary>
        internal static string KeyPadsWindow_glacialListViewMacro_glvColumn1 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewMacro_glvColumn1", resourceCulture);
            }
        }
        
        internal static string KeyPadsWindow_glacialListViewMacro_glvColumn2 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewMacro_glvColumn2", resourceCulture);
            }
        }
        
        internal static string KeyPadsWindow_glacialListViewMacro_glvColumn3 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewMacro_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MSAccountsWindow keys are five entries. They precede MSWindow because, after the
        /// common "MS", 'A' ranks before 'W'. The two windows use separate keys even where their
        /// column numbers match.
        /// </summary>
        internal static string MSAccountsWindow_glacialListViewMSAccounts_glvColumn1 {
            get {
                return ResourceManager.GetString("MSAccountsWindow_glacialListViewMSAccounts_glvColumn1", resourceCulture);
            }
        }
        
        internal static string MSAccountsWindow_glacialListViewMSAccounts_glvColumn2 {
            get {
                return ResourceManager.GetString("MSAccountsWindow_glacialListViewMSAccounts_glvColumn2", resourceCulture);
            }
        }
        
        internal static string MSAccountsWindow_glacialListViewMSAccounts_glvColumn3 {
            get {
                return ResourceManager.GetString("MSAccountsWindow_glacialListViewMSAccounts_glvColumn3", resourceCulture);
            }
        }
        
        internal static string MSAccountsWindow_glacialListViewMSAccounts_glvColumn4 {
            get {
                return ResourceManager.GetString("MSAccountsWindow_glacialListViewMSAccounts_glvColumn4", resourceCulture);
            }
        }
        
        internal static string MSAccountsWindow_glacialListViewMSAccounts_glvColumn5 {
            get {
                return ResourceManager.GetString("MSAccountsWindow_glacialListViewMSAccounts_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MSWindow keys are six entries under MonitoringStation. Because resourceCulture is
        /// shared and static, changing Culture from any other code also changes the language
        /// returned here on the next read.
        /// </summary>
        internal static string MSWindow_glacialListViewMonitoringStation_glvColumn1 {
            get {
                return ResourceManager.GetString("MSWindow_glacialListViewMonitoringStation_glvColumn1", resourceCulture);
            }
        }
        
        internal static string MSWindow_glacialListViewMonitoringStation_glvColumn2 {
            get {
                return ResourceManager.GetString("MSWindow_glacialListViewMonitoringStation_glvColumn2", resourceCulture);
            }
        }
        
        internal static string MSWindow_glacialListViewMonitoringStation_glvColumn3 {
            get {
                return ResourceManager.GetString("MSWindow_glacialListViewMonitoringStation_glvColumn3", resourceCulture);
            }
        }
        
        internal static string MSWindow_glacialListViewMonitoringStation_glvColumn4 {
            get {
                return ResourceManager.GetString("MSWindow_glacialListViewMonitoringStation_glvColumn4", resourceCulture);
            }
        }
        
        internal static string MSWindow_glacialListViewMonitoringStation_glvColumn5 {
            get {
                return ResourceManager.GetString("MSWindow_glacialListViewMonitoringStation_glvColumn5", resourceCulture);
            }
        }
        
        internal static string MSWindow_glacialListViewMonitoringStation_glvColumn6 {
            get {
                return ResourceManager.GetString("MSWindow_glacialListViewMonitoringStation_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The OutputWindow prefix has two groups: OutputParameters with nine entries and XOutputs
        /// with seven. 'O' ranks before 'X', so the nine parameter keys come first; a tenth
        /// parameter key would land right after Column1 in this order.
        /// </summary>
        internal static string OutputWindow_glacialListViewOutputParameters_glvColumn1 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewOutputParameters_glvColumn1", resourceCulture);
            }
        }
        
        internal static string OutputWindow_glacialListViewOutputParameters_glvColumn2 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewOutputParameters_glvColumn2", resourceCulture);
            }
        }
        
        internal static string OutputWindow_glacialListViewOutputParameters_glvColumn3 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewOutputParameters_glvColumn3", resourceCulture);
            }
        }
        
        internal static string OutputWindow_glacialListViewOutputParameters_glvColumn4 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewOutputParameters_glvColumn4", resourceCulture);
            }
        }
        
        internal static string OutputWindow_glacialListViewOutputParameters_glvColumn5 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewOutputParameters_glvColumn5", resourceCulture);
            }
        }
        
        internal static string OutputWindow_glacialListViewOutputParameters_glvColumn6 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewOutputParameters_glvColumn6", resourceCulture);
            }
        }
        
        internal static string OutputWindow_glacialListViewOutputParameters_glvColumn7 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewOutputParameters_glvColumn7", resourceCulture);
            }
        }
        
        internal static string OutputWindow_glacialListViewOutputParameters_glvColumn8 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewOutputParameters_glvColumn8", resourceCulture);
            }
        }
        
        internal static string OutputWindow_glacialListViewOutputParameters_glvColumn9 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewOutputParameters_glvColumn9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The XOutputs group has seven entries, Column1 to Column7. Each lookup is independent, so
        /// fallback for a key missing in one culture affects only that key, never the neighbouring
        /// ones.
        /// </summary>
        internal static string OutputWindow_glacialListViewXOutputs_glvColumn1 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewXOutputs_glvColumn1", resourceCulture);
            }
        }
        
        internal static string OutputWindow_glacialListViewXOutputs_glvColumn2 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewXOutputs_glvColumn2", resourceCulture);
            }
        }
        
        internal static string OutputWindow_glacialListViewXOutputs_glvColumn3 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewXOutputs_glvColumn3", resourceCulture);
            }
        }
        
        internal static string OutputWindow_glacialListViewXOutputs_glvColumn4 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewXOutputs_glvColumn4", resourceCulture);
            }
        }
        
        internal static string OutputWindow_glacialListViewXOutputs_glvColumn5 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewXOutputs_glvColumn5", resourceCulture);
            }
        }
        
        internal static string OutputWindow_glacialListViewXOutputs_glvColumn6 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewXOutputs_glvColumn6", resourceCulture);
            }
        }
        
        internal static string OutputWindow_glacialListViewXOutputs_glvColumn7 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewXOutputs_glvColumn7", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PowerSupplyWindow keys are seven entries under PowerSupply3A. The digit and capital
        /// letter are part of the key text, and a stored name written without them would not be
        /// found.
        /// </summary>
        internal static string PowerSupplyWindow_glListViewPowerSupply3A_glvColumn1 {
            get {
                return ResourceManager.GetString("PowerSupplyWindow_glListViewPowerSupply3A_glvColumn1", resourceCulture);
            }
        }
        
        internal static string PowerSupplyWindow_glListViewPowerSupply3A_glvColumn2 {
            get {
                return ResourceManager.GetString("PowerSupplyWindow_glListViewPowerSupply3A_glvColumn2", resourceCulture);
            }
        }
        
        internal static string PowerSupplyWindow_glListViewPowerSupply3A_glvColumn3 {
            get {
                return ResourceManager.GetString("PowerSupplyWindow_glListViewPowerSupply3A_glvColumn3", resourceCulture);
            }
        }
        
        internal static string PowerSupplyWindow_glListViewPowerSupply3A_glvColumn4 {
            get {
                return ResourceManager.GetString("PowerSupplyWindow_glListViewPowerSupply3A_glvColumn4", resourceCulture);
            }
        }
        
        internal static string PowerSupplyWindow_glListViewPowerSupply3A_glvColumn5 {
            get {
                return ResourceManager.GetString("PowerSupplyWindow_glListViewPowerSupply3A_glvColumn5", resourceCulture);
            }
        }
        
        internal static string PowerSupplyWindow_glListViewPowerSupply3A_glvColumn6 {
            get {
                return ResourceManager.GetString("PowerSupplyWindow_glListViewPowerSupply3A_glvColumn6", resourceCulture);
            }
        }
        
        internal static string PowerSupplyWindow_glListViewPowerSupply3A_glvColumn7 {
            get {
                return ResourceManager.GetString("PowerSupplyWindow_glListViewPowerSupply3A_glvColumn7", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ProxReaderWindow keys are ten entries. By the same text ordering as
        /// DoorOpenerWindow, Column10 is listed second: 1, 10, then 2 to 9. Ten getters means a
        /// caller filling, for example, an array of ten headings has to map each property to its
        /// slot by name, since the listing order is not the numeric one.
        /// </summary>
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn1 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn1", resourceCulture);
            }
        }
        
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn10 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn10", resourceCulture);
            }
        }
        
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn2 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn2", resourceCulture);
            }
        }
        
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn3 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn3", resourceCulture);
            }
        }
        
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn4 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn4", resourceCulture);
            }
        }
        
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn5 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn5", resourceCulture);
            }
        }
        
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn6 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn6", resourceCulture);
            }
        }
        
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn7 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn7", resourceCulture);
            }
        }
        
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn8 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn8", resourceCulture);
            }
        }
        
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn9 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The RepeaterWindow keys are six entries, Column1 to Column6. A different window reading
        /// the Repeater groups under DiagnisticsWindow or ReportCodesWindow gets its own texts,
        /// since every key carries its window prefix.
        /// </summary>
        internal static string RepeaterWindow_glListViewRepeater_glvColumn1 {
            get {
                return ResourceManager.GetString("RepeaterWindow_glListViewRepeater_glvColumn1", resourceCulture);
            }
        }
        
        internal static string RepeaterWindow_glListViewRepeater_glvColumn2 {
            get {
                return ResourceManager.GetString("RepeaterWindow_glListViewRepeater_glvColumn2", resourceCulture);
            }
        }
        
        internal static string RepeaterWindow_glListViewRepeater_glvColumn3 {
            get {
                return ResourceManager.GetString("RepeaterWindow_glListViewRepeater_glvColumn3", resourceCulture);
            }
        }
        
        internal static string RepeaterWindow_glListViewRepeater_glvColumn4 {
            get {
                return ResourceManager.GetString("RepeaterWindow_glListViewRepeater_glvColumn4", resourceCulture);
            }
        }
        
        internal static string RepeaterWindow_glListViewRepeater_glvColumn5 {
            get {
                return ResourceManager.GetString("RepeaterWindow_glListViewRepeater_glvColumn5", resourceCulture);
            }
        }
        
        internal static string RepeaterWindow_glListViewRepeater_glvColumn6 {
            get {
                return ResourceManager.GetString("RepeaterWindow_glListViewRepeater_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ReportCodesWindow prefix has thirteen groups holding 125 keys, the largest family
        /// here. Several groups mix two suffix kinds, glvColumn and glvRowHeader. Because "Column"
        /// ranks before "RowHeader", each group's Column keys appear first and its RowHeader keys
        /// right after. This ArmDisarmOther group has three Column entries and six RowHeader
        /// entries.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvColumn1", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvColumn2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// RowHeader keys are fetched exactly like the Column keys. Only the suffix differs, so a
        /// mistyped suffix silently reads a different entry or none. ArmDisarmOther runs RowHeader1
        /// to RowHeader6, all single digits, so they read in numeric order.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader1", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader3", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader4", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader5", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader6 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ArmDisarmUsers group has four Column entries and no RowHeader keys. It follows
        /// ArmDisarmOther because, after the shared "ArmDisarm", 'O' ranks before 'U'.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewArmDisarmUsers_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmUsers_glvColumn1", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewArmDisarmUsers_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmUsers_glvColumn2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewArmDisarmUsers_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmUsers_glvColumn3", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewArmDisarmUsers_glvColumn4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmUsers_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Detectors group has thirteen Column entries. In text order the suffixes run 1, 10,
        /// 11, 12, 13, then 2 to 9. For example, Column13 appears fifth and Column2 sixth, so the
        /// position of a getter in this listing never tells which column number it carries.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tenth Detectors entry, listed second. The four two-digit keys, 10 to 13, sit together
        /// right after Column1 because each shares the leading '1' with it.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn10 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn10", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn11 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn11", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn12 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn12", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn13 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn13", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn3", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn4", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn5", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn6 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn6", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn7 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn7", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn8 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn8", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn9 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DetectorsOther group has three Column entries and three RowHeader entries. It
        /// follows the Detectors group because a name that begins with another name ranks after it.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectorsOther_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectorsOther_glvColumn1", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewDetectorsOther_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectorsOther_glvColumn2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewDetectorsOther_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectorsOther_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three RowHeader entries of DetectorsOther. Their fallback works as for any key, so a
        /// culture that translates only the Column keys shows neutral-language text for these three
        /// rows.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectorsOther_glvRowHeader1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectorsOther_glvRowHeader1", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewDetectorsOther_glvRowHeader2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectorsOther_glvRowHeader2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewDetectorsOther_glvRowHeader3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectorsOther_glvRowHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Emergency group has three Column entries, followed by nine RowHeader entries. The
        /// group thus contributes twelve keys, and the Column keys come first because of the suffix
        /// ordering.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewEmergency_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvColumn1", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewEmergency_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvColumn2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewEmergency_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Emergency RowHeader1 to RowHeader9 keys. They are all single-digit, so the listing
        /// order matches the numeric order. The MainTroubles and Miscellanaeous groups below pass
        /// nine, and their order changes.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader1", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader3", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader4", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader5", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader6 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader6", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader7 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader7", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader8 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader8", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader9 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The IO group has three Column entries and five RowHeader entries. The segment is two
        /// capital letters, and matching is case-sensitive, so a stored name written with different
        /// casing would not satisfy these getters.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewIO_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewIO_glvColumn1", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewIO_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewIO_glvColumn2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewIO_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewIO_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The IO RowHeader1 to RowHeader5 keys. Like every getter here, they read through
        /// resourceCulture, so a null Culture lets each thread's UI culture choose the language of
        /// these row texts.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewIO_glvRowHeader1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewIO_glvRowHeader1", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewIO_glvRowHeader2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewIO_glvRowHeader2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewIO_glvRowHeader3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewIO_glvRowHeader3", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewIO_glvRowHeader4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewIO_glvRowHeader4", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewIO_glvRowHeader5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewIO_glvRowHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Keyfob group has six Column entries and no RowHeader keys. Its casing differs from
        /// the KeyFOBWindow keys above, and it has its own prefix besides, so the two sets never
        /// resolve to the same entry.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewKeyfob_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewKeyfob_glvColumn1", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewKeyfob_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewKeyfob_glvColumn2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewKeyfob_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewKeyfob_glvColumn3", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewKeyfob_glvColumn4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewKeyfob_glvColumn4", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewKeyfob_glvColumn5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewKeyfob_glvColumn5", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewKeyfob_glvColumn6 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewKeyfob_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MainTroubles group has three Column entries and thirteen RowHeader entries, sixteen
        /// keys in all. The Column keys come first, then the RowHeaders in text order.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvColumn1", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvColumn2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MainTroubles RowHeader keys are listed as 1, 10, 11, 12, 13, then 2 to 9. Example:
        /// RowHeader2 is the sixth RowHeader getter listed, and RowHeader13 is the fifth.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tenth MainTroubles row key, placed directly after RowHeader1. It has no separate
        /// handling: a missing translation falls back and a missing entry returns null, as for the
        /// one-digit keys.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader10 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader10", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader11 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader11", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader12 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader12", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader13 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader13", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader3", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader4", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader5", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader6 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader6", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader7 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader7", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader8 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader8", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader9 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Miscellanaeous group has three Column entries and twelve RowHeader entries. The
        /// segment spelling is part of the key and must match the stored name letter for letter.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvColumn1", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvColumn2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Miscellanaeous RowHeader keys run 1, 10, 11, 12, then 2 to 9 in this listing.
        /// Example: RowHeader12 is fourth, just before RowHeader2, because "12" and "2" are
        /// compared by their first characters, '1' against '2'.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader1", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader10 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader10", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader11 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader11", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader12 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader12", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader3", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader4", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader5", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader6 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader6", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader7 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader7", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader8 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader8", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader9 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PowerSupplay group has thirteen Column entries and no RowHeader keys, listed 1, 10
        /// to 13, then 2 to 9. Its key segment is spelled differently from the PowerSupplyWindow
        /// keys above, so the two sets are unrelated entries.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tenth PowerSupplay entry. It reads through the same manager and culture as every other
        /// getter, so adding or removing an entry never requires a change to ResourceManager or
        /// Culture.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn10 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn10", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn11 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn11", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn12 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn12", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn13 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn13", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn3", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn4", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn5", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn6 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn6", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn7 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn7", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn8 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn8", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn9 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Repeater group under ReportCodesWindow has three Column entries and six RowHeader
        /// entries. It follows PowerSupplay because, after "Re" and "P", 'P' ranks before 'R'.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewRepeater_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewRepeater_glvColumn1", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewRepeater_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewRepeater_glvColumn2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewRepeater_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewRepeater_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Repeater RowHeader1 to RowHeader6 keys. They use the same RowHeader suffix form as
        /// the other ReportCodesWindow groups, so tooling that lists RowHeader keys by suffix picks
        /// these up together with the rest.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewRepeater_glvRowHeader1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewRepeater_glvRowHeader1", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewRepeater_glvRowHeader2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewRepeater_glvRowHeader2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewRepeater_glvRowHeader3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewRepeater_glvRowHeader3", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewRepeater_glvRowHeader4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewRepeater_glvRowHeader4", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewRepeater_glvRowHeader5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewRepeater_glvRowHeader5", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewRepeater_glvRowHeader6 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewRepeater_glvRowHeader6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The WirlessKeypad group has five Column entries. The segment spelling must match the
        /// stored names exactly; a key spelled Wireless here would miss the entry and return null.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn1", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn3", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn4", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The WirlessSiren group has nine Column entries and closes the ReportCodesWindow prefix.
        /// It differs from the DiagnisticsWindow WirelessSiren group in both prefix and spelling,
        /// so it holds separate texts.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn1", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn2", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn3", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn4", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn5", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn6 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn6", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn7 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn7", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn8 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn8", resourceCulture);
            }
        }
        
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn9 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The RFLernWindow keys are eight entries under Scan. They follow ReportCodesWindow in
        /// this listing, which compares names without regard to case: "RF" then runs against "Re"
        /// as 'f' against 'e'.
        /// </summary>
        internal static string RFLernWindow_glacialListViewScan_glvColumn1 {
            get {
                return ResourceManager.GetString("RFLernWindow_glacialListViewScan_glvColumn1", resourceCulture);
            }
        }
        
        internal static string RFLernWindow_glacialListViewScan_glvColumn2 {
            get {
                return ResourceManager.GetString("RFLernWindow_glacialListViewScan_glvColumn2", resourceCulture);
            }
        }
        
        internal static string RFLernWindow_glacialListViewScan_glvColumn3 {
            get {
                return ResourceManager.GetString("RFLernWindow_glacialListViewScan_glvColumn3", resourceCulture);
            }
        }
        
        internal static string RFLernWindow_glacialListViewScan_glvColumn4 {
            get {
                return ResourceManager.GetString("RFLernWindow_glacialListViewScan_glvColumn4", resourceCulture);
            }
        }
        
        internal static string RFLernWindow_glacialListViewScan_glvColumn5 {
            get {
                return ResourceManager.GetString("RFLernWindow_glacialListViewScan_glvColumn5", resourceCulture);
            }
        }
        
        internal static string RFLernWindow_glacialListViewScan_glvColumn6 {
            get {
                return ResourceManager.GetString("RFLernWindow_glacialListViewScan_glvColumn6", resourceCulture);
            }
        }
        
        internal static string RFLernWindow_glacialListViewScan_glvColumn7 {
            get {
                return ResourceManager.GetString("RFLernWindow_glacialListViewScan_glvColumn7", resourceCulture);
            }
        }
        
        internal static string RFLernWindow_glacialListViewScan_glvColumn8 {
            get {
                return ResourceManager.GetString("RFLernWindow_glacialListViewScan_glvColumn8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SchedulerWindow prefix has four groups: TimeDefine with five entries, Holiday with
        /// six, Relation with three and Scheduler with five, nineteen keys in all. TimeDefine comes
        /// first because its middle segment begins glacialListView, and "gla" ranks before "glL"
        /// when case is ignored.
        /// </summary>
        internal static string SchedulerWindow_glacialListViewTimeDefine_glvColumn1 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glacialListViewTimeDefine_glvColumn1", resourceCulture);
            }
        }
        
        internal static string SchedulerWindow_glacialListViewTimeDefine_glvColumn2 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glacialListViewTimeDefine_glvColumn2", resourceCulture);
            }
        }
        
        internal static string SchedulerWindow_glacialListViewTimeDefine_glvColumn3 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glacialListViewTimeDefine_glvColumn3", resourceCulture);
            }
        }
        
        internal static string SchedulerWindow_glacialListViewTimeDefine_glvColumn4 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glacialListViewTimeDefine_glvColumn4", resourceCulture);
            }
        }
        
        internal static string SchedulerWindow_glacialListViewTimeDefine_glvColumn5 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glacialListViewTimeDefine_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Holiday group has six entries. It and the following Relation and Scheduler groups
        /// use the shorter glListView segment form, and each key has to keep that form to match its
        /// stored name.
        /// </summary>
        internal static string SchedulerWindow_glListViewHoliday_glvColumn1 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewHoliday_glvColumn1", resourceCulture);
            }
        }
        
        internal static string SchedulerWindow_glListViewHoliday_glvColumn2 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewHoliday_glvColumn2", resourceCulture);
            }
        }
        
        internal static string SchedulerWindow_glListViewHoliday_glvColumn3 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewHoliday_glvColumn3", resourceCulture);
            }
        }
        
        internal static string SchedulerWindow_glListViewHoliday_glvColumn4 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewHoliday_glvColumn4", resourceCulture);
            }
        }
        
        internal static string SchedulerWindow_glListViewHoliday_glvColumn5 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewHoliday_glvColumn5", resourceCulture);
            }
        }
        
        internal static string SchedulerWindow_glListViewHoliday_glvColumn6 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewHoliday_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Relation group has three entries. Each getter is independent of the others, so
        /// reading Column3 neither needs nor triggers a read of Column1 or Column2.
        /// </summary>
        internal static string SchedulerWindow_glListViewRelation_glvColumn1 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewRelation_glvColumn1", resourceCulture);
            }
        }
        
        internal static string SchedulerWindow_glListViewRelation_glvColumn2 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewRelation_glvColumn2", resourceCulture);
            }
        }
        
        internal static string SchedulerWindow_glListViewRelation_glvColumn3 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewRelation_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Scheduler group has five entries, the last group under SchedulerWindow. The word
        /// Scheduler appears twice in each key, once in the prefix and once in the middle segment,
        /// and both are needed for a match.
        /// </summary>
        internal static string SchedulerWindow_glListViewScheduler_glvColumn1 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewScheduler_glvColumn1", resourceCulture);
            }
        }
        
        internal static string SchedulerWindow_glListViewScheduler_glvColumn2 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewScheduler_glvColumn2", resourceCulture);
            }
        }
        
        internal static string SchedulerWindow_glListViewScheduler_glvColumn3 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewScheduler_glvColumn3", resourceCulture);
            }
        }
        
        internal static string SchedulerWindow_glListViewScheduler_glvColumn4 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewScheduler_glvColumn4", resourceCulture);
            }
        }
        
        internal static string SchedulerWindow_glListViewScheduler_glvColumn5 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewScheduler_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        /// These keys are too long for one line, so each is written as two string literals joined
        /// with +. Because both parts are constants, the language joins them into a single constant
        /// string, and the lookup uses the full unbroken key with no run-time concatenation. This
        /// ConfirmedZone group has five entries.
        /// </summary>
        internal static string SequentialConfirmationPartitionAndZoneGroupsWindow_glacialListViewConfirmedZone_glvColumn1 {
            get {
                // The split falls inside the word Column, "glvC" plus "olumn1"; any edit to either
                // part must keep the joined result identical to the stored key, or the getter
                // returns null.
                return ResourceManager.GetString("SequentialConfirmationPartitionAndZoneGroupsWindow_glacialListViewConfirmedZone_glvC" +
                        "olumn1", resourceCulture);
            }
        }
        
        internal static string SequentialConfirmationPartitionAndZoneGroupsWindow_glacialListViewConfirmedZone_glvColumn2 {
            get {
                return ResourceManager.GetString("SequentialConfirmationPartitionAndZoneGroupsWindow_glacialListViewConfirmedZone_glvC" +
                        "olumn2", resourceCulture);
            }
        }
        
        internal static string SequentialConfirmationPartitionAndZoneGroupsWindow_glacialListViewConfirmedZone_glvColumn3 {
            get {
                return ResourceManager.GetString("SequentialConfirmationPartitionAndZoneGroupsWindow_glacialListViewConfirmedZone_glvC" +
                        "olumn3", resourceCulture);
            }
        }
        
        internal static string SequentialConfirmationPartitionAndZoneGroupsWindow_glacialListViewConfirmedZone_glvColumn4 {
            get {
                return ResourceManager.GetString("SequentialConfirmationPartitionAndZoneGroupsWindow_glacialListViewConfirmedZone_glvC" +
                        "olumn4", resourceCulture);
            }
        }
        
        internal static string SequentialConfirmationPartitionAndZoneGroupsWindow_glacialListViewConfirmedZone_glvColumn5 {
            get {
                return ResourceManager.GetString("SequentialConfirmationPartitionAndZoneGroupsWindow_glacialListViewConfirmedZone_glvC" +
                        "olumn5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ConfirmedZoneGroups group has three entries, with a split just before "s_glvColumn".
        /// It ranks after ConfirmedZone because that name is its beginning.
        /// </summary>
        internal static string SequentialConfirmationPartitionAndZoneGroupsWindow_glacialListViewConfirmedZoneGroups_glvColumn1 {
            get {
                return ResourceManager.GetString("SequentialConfirmationPartitionAndZoneGroupsWindow_glacialListViewConfirmedZoneGroup" +
                        "s_glvColumn1", resourceCulture);
            }
        }
        
        internal static string SequentialConfirmationPartitionAndZoneGroupsWindow_glacialListViewConfirmedZoneGroups_glvColumn2 {
            get {
                return ResourceManager.GetString("SequentialConfirmationPartitionAndZoneGroupsWindow_glacialListViewConfirmedZoneGroup" +
                        "s_glvColumn2", resourceCulture);
            }
        }
        
        internal static string SequentialConfirmationPartitionAndZoneGroupsWindow_glacialListViewConfirmedZoneGroups_glvColumn3 {
            get {
                return ResourceManager.GetString("SequentialConfirmationPartitionAndZoneGroupsWindow_glacialListViewConfirmedZoneGroup" +
                        "s_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ConfirmedPartitionsGroups group has three entries and uses the glListView form,
        /// unlike the two glacialListView groups before it under the same prefix. The split lands
        /// inside "Groups", and the joined constant still equals the full key.
        /// </summary>
        internal static string SequentialConfirmationPartitionAndZoneGroupsWindow_glListViewConfirmedPartitionsGroups_glvColumn1 {
            get {
                return ResourceManager.GetString("SequentialConfirmationPartitionAndZoneGroupsWindow_glListViewConfirmedPartitionsGrou" +
                        "ps_glvColumn1", resourceCulture);
            }
        }
        
        internal static string SequentialConfirmationPartitionAndZoneGroupsWindow_glListViewConfirmedPartitionsGroups_glvColumn2 {
            get {
                return ResourceManager.GetString("SequentialConfirmationPartitionAndZoneGroupsWindow_glListViewConfirmedPartitionsGrou" +
                        "ps_glvColumn2", resourceCulture);
            }
        }
        
        internal static string SequentialConfirmationPartitionAndZoneGroupsWindow_glListViewConfirmedPartitionsGroups_glvColumn3 {
            get {
                return ResourceManager.GetString("SequentialConfirmationPartitionAndZoneGroupsWindow_glListViewConfirmedPartitionsGrou" +
                        "ps_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SequentialConfirmationWindow keys are four entries under Zones. This prefix begins
        /// with the same word as the long one above but continues differently, so these keys are
        /// short enough to fit on one line.
        /// </summary>
        internal static string SequentialConfirmationWindow_glacialListViewZones_glvColumn1 {
            get {
                return ResourceManager.GetString("SequentialConfirmationWindow_glacialListViewZones_glvColumn1", resourceCulture);
            }
        }
        
        internal static string SequentialConfirmationWindow_glacialListViewZones_glvColumn2 {
            get {
                return ResourceManager.GetString("SequentialConfirmationWindow_glacialListViewZones_glvColumn2", resourceCulture);
            }
        }
        
        internal static string SequentialConfirmationWindow_glacialListViewZones_glvColumn3 {
            get {
                return ResourceManager.GetString("SequentialConfirmationWindow_glacialListViewZones_glvColumn3", resourceCulture);
            }
        }
        
        internal static string SequentialConfirmationWindow_glacialListViewZones_glvColumn4 {
            get {
                return ResourceManager.GetString("SequentialConfirmationWindow_glacialListViewZones_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SoakTestWindow keys are three entries under Zones. Several windows use the Zones
        /// segment with Column suffixes, but the window prefix keeps each set separate, so a
        /// translation for one does not fill in another.
        /// </summary>
        internal static string SoakTestWindow_glacialListViewZones_glvColumn1 {
            get {
                return ResourceManager.GetString("SoakTestWindow_glacialListViewZones_glvColumn1", resourceCulture);
            }
        }
        
        internal static string SoakTestWindow_glacialListViewZones_glvColumn2 {
            get {
                return ResourceManager.GetString("SoakTestWindow_glacialListViewZones_glvColumn2", resourceCulture);
            }
        }
        
        internal static string SoakTestWindow_glacialListViewZones_glvColumn3 {
            get {
                return ResourceManager.GetString("SoakTestWindow_glacialListViewZones_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SoundersWindow keys are nine entries, Column1 to Column9, all single-digit and so in
        /// numeric order. A tenth would land right after Column1 by the text ordering used
        /// throughout this class.
        /// </summary>
        internal static string SoundersWindow_glListViewSounders_glvColumn1 {
            get {
                return ResourceManager.GetString("SoundersWindow_glListViewSounders_glvColumn1", resourceCulture);
            }
        }
        
        internal static string SoundersWindow_glListViewSounders_glvColumn2 {
            get {
                return ResourceManager.GetString("SoundersWindow_glListViewSounders_glvColumn2", resourceCulture);
            }
        }
        
        internal static string SoundersWindow_glListViewSounders_glvColumn3 {
            get {
                return ResourceManager.GetString("SoundersWindow_glListViewSounders_glvColumn3", resourceCulture);
            }
        }
        
        internal static string SoundersWindow_glListViewSounders_glvColumn4 {
            get {
                return ResourceManager.GetString("SoundersWindow_glListViewSounders_glvColumn4", resourceCulture);
            }
        }
        
        internal static string SoundersWindow_glListViewSounders_glvColumn5 {
            get {
                return ResourceManager.GetString("SoundersWindow_glListViewSounders_glvColumn5", resourceCulture);
            }
        }
        
        internal static string SoundersWindow_glListViewSounders_glvColumn6 {
            get {
                return ResourceManager.GetString("SoundersWindow_glListViewSounders_glvColumn6", resourceCulture);
            }
        }
        
        internal static string SoundersWindow_glListViewSounders_glvColumn7 {
            get {
                return ResourceManager.GetString("SoundersWindow_glListViewSounders_glvColumn7", resourceCulture);
            }
        }
        
        internal static string SoundersWindow_glListViewSounders_glvColumn8 {
            get {
                return ResourceManager.GetString("SoundersWindow_glListViewSounders_glvColumn8", resourceCulture);
            }
        }
        
        internal static string SoundersWindow_glListViewSounders_glvColumn9 {
            get {
                return ResourceManager.GetString("SoundersWindow_glListViewSounders_glvColumn9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The StatusWindow prefix has three groups: OutputsStatus and Partitions with three
        /// entries each, and glacialTreeTroubles with two. The first two groups use the glvColumn
        /// suffix.
        /// </summary>
        internal static string StatusWindow_glacialListViewOutputsStatus_glvColumn1 {
            get {
                return ResourceManager.GetString("StatusWindow_glacialListViewOutputsStatus_glvColumn1", resourceCulture);
            }
        }
        
        internal static string StatusWindow_glacialListViewOutputsStatus_glvColumn2 {
            get {
                return ResourceManager.GetString("StatusWindow_glacialListViewOutputsStatus_glvColumn2", resourceCulture);
            }
        }
        
        internal static string StatusWindow_glacialListViewOutputsStatus_glvColumn3 {
            get {
                return ResourceManager.GetString("StatusWindow_glacialListViewOutputsStatus_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Partitions group has three entries. SystemParametersWindow below has a Partitions
        /// group with the same suffixes, but the different prefix makes those separate entries that
        /// can hold different text.
        /// </summary>
        internal static string StatusWindow_glacialListViewPartitions_glvColumn1 {
            get {
                return ResourceManager.GetString("StatusWindow_glacialListViewPartitions_glvColumn1", resourceCulture);
            }
        }
        
        internal static string StatusWindow_glacialListViewPartitions_glvColumn2 {
            get {
                return ResourceManager.GetString("StatusWindow_glacialListViewPartitions_glvColumn2", resourceCulture);
            }
        }
        
        internal static string StatusWindow_glacialListViewPartitions_glvColumn3 {
            get {
                return ResourceManager.GetString("StatusWindow_glacialListViewPartitions_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two glacialTreeTroubles keys end in gtlColumn rather than glvColumn. A search over
        /// the resources for glvColumn would skip them, and a key typed with the other suffix would
        /// not match its stored name.
        /// </summary>
        internal static string StatusWindow_glacialTreeTroubles_gtlColumn1 {
            get {
                return ResourceManager.GetString("StatusWindow_glacialTreeTroubles_gtlColumn1", resourceCulture);
            }
        }
        
        internal static string StatusWindow_glacialTreeTroubles_gtlColumn2 {
            get {
                return ResourceManager.GetString("StatusWindow_glacialTreeTroubles_gtlColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SystemParametersWindow keys are three entries under Partitions. Like every getter
        /// here, they return whatever the fallback chain yields for the current culture, or null if
        /// no culture holds the key.
        /// </summary>
        internal static string SystemParametersWindow_glacialListViewPartitions_glvColumn1 {
            get {
                return ResourceManager.GetString("SystemParametersWindow_glacialListViewPartitions_glvColumn1", resourceCulture);
            }
        }
        
        internal static string SystemParametersWindow_glacialListViewPartitions_glvColumn2 {
            get {
                return ResourceManager.GetString("SystemParametersWindow_glacialListViewPartitions_glvColumn2", resourceCulture);
            }
        }
        
        internal static string SystemParametersWindow_glacialListViewPartitions_glvColumn3 {
            get {
                return ResourceManager.GetString("SystemParametersWindow_glacialListViewPartitions_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UDWindow keys are two entries under Phone. They read through the same lazily built
        /// manager, so if this is the first property any code touches, this read is the one that
        /// creates the ResourceManager.
        /// </summary>
        internal static string UDWindow_glacialListViewPhone_glvColumn1 {
            get {
                return ResourceManager.GetString("UDWindow_glacialListViewPhone_glvColumn1", resourceCulture);
            }
        }
        
        internal static string UDWindow_glacialListViewPhone_glvColumn2 {
            get {
                return ResourceManager.GetString("UDWindow_glacialListViewPhone_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The VacationsWindow keys are five entries. Each read goes straight to GetString with no
        /// defaulting here, so a caller that needs non-null text has to supply its own fallback for
        /// a missing entry.
        /// </summary>
        internal static string VacationsWindow_glacialListViewVacations_glvColumn1 {
            get {
                return ResourceManager.GetString("VacationsWindow_glacialListViewVacations_glvColumn1", resourceCulture);
            }
        }
        
        internal static string VacationsWindow_glacialListViewVacations_glvColumn2 {
            get {
                return ResourceManager.GetString("VacationsWindow_glacialListViewVacations_glvColumn2", resourceCulture);
            }
        }
        
        internal static string VacationsWindow_glacialListViewVacations_glvColumn3 {
            get {
                return ResourceManager.GetString("VacationsWindow_glacialListViewVacations_glvColumn3", resourceCulture);
            }
        }
        
        internal static string VacationsWindow_glacialListViewVacations_glvColumn4 {
            get {
                return ResourceManager.GetString("VacationsWindow_glacialListViewVacations_glvColumn4", resourceCulture);
            }
        }
        
        internal static string VacationsWindow_glacialListViewVacations_glvColumn5 {
            get {
                return ResourceManager.GetString("VacationsWindow_glacialListViewVacations_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The WirelessModuleWindow keys are six entries. Setting Culture to
        /// CultureInfo.InvariantCulture makes these and every other getter skip the satellite
        /// cultures and read the neutral resources directly.
        /// </summary>
        internal static string WirelessModuleWindow_glListViewWirelessModule_glvColumn1 {
            get {
                return ResourceManager.GetString("WirelessModuleWindow_glListViewWirelessModule_glvColumn1", resourceCulture);
            }
        }
        
        internal static string WirelessModuleWindow_glListViewWirelessModule_glvColumn2 {
            get {
                return ResourceManager.GetString("WirelessModuleWindow_glListViewWirelessModule_glvColumn2", resourceCulture);
            }
        }
        
        internal static string WirelessModuleWindow_glListViewWirelessModule_glvColumn3 {
            get {
                return ResourceManager.GetString("WirelessModuleWindow_glListViewWirelessModule_glvColumn3", resourceCulture);
            }
        }
        
        internal static string WirelessModuleWindow_glListViewWirelessModule_glvColumn4 {
            get {
                return ResourceManager.GetString("WirelessModuleWindow_glListViewWirelessModule_glvColumn4", resourceCulture);
            }
        }
        
        internal static string WirelessModuleWindow_glListViewWirelessModule_glvColumn5 {
            get {
                return ResourceManager.GetString("WirelessModuleWindow_glListViewWirelessModule_glvColumn5", resourceCulture);
            }
        }
        
        internal static string WirelessModuleWindow_glListViewWirelessModule_glvColumn6 {
            get {
                return ResourceManager.GetString("WirelessModuleWindow_glListViewWirelessModule_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ZoneCrossingWindow keys are five entries under Zones. It comes before
        /// ZonesExpandersWindow because, after "Zone", the next character 'C' ranks before 's' when
        /// case is ignored.
        /// </summary>
        internal static string ZoneCrossingWindow_glacialListViewZones_glvColumn1 {
            get {
                return ResourceManager.GetString("ZoneCrossingWindow_glacialListViewZones_glvColumn1", resourceCulture);
            }
        }
        
        internal static string ZoneCrossingWindow_glacialListViewZones_glvColumn2 {
            get {
                return ResourceManager.GetString("ZoneCrossingWindow_glacialListViewZones_glvColumn2", resourceCulture);
            }
        }
        
        internal static string ZoneCrossingWindow_glacialListViewZones_glvColumn3 {
            get {
                return ResourceManager.GetString("ZoneCrossingWindow_glacialListViewZones_glvColumn3", resourceCulture);
            }
        }
        
        internal static string ZoneCrossingWindow_glacialListViewZones_glvColumn4 {
            get {
                return ResourceManager.GetString("ZoneCrossingWindow_glacialListViewZones_glvColumn4", resourceCulture);
            }
        }
        
        internal static string ZoneCrossingWindow_glacialListViewZones_glvColumn5 {
            get {
                return ResourceManager.GetString("ZoneCrossingWindow_glacialListViewZones_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ZonesExpandersWindow keys are nine entries, the last group in the class. Each of
        /// Column1 to Column9 does its own lookup, and adding a Column10 key would need a new
        /// property here, since the typed properties exist only for the names written in this
        /// class.
        /// </summary>
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn1 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn1", resourceCulture);
            }
        }
        
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn2 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn2", resourceCulture);
            }
        }
        
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn3 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn3", resourceCulture);
            }
        }
        
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn4 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn4", resourceCulture);
            }
        }
        
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn5 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn5", resourceCulture);
            }
        }
        
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn6 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn6", resourceCulture);
            }
        }
        
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn7 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn7", resourceCulture);
            }
        }
        
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn8 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn8", resourceCulture);
            }
        }
        
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn9 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn9", resourceCulture);
            }
        }
    }
}
