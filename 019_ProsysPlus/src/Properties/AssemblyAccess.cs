// LightSys (016) and LightSysPlus (018) join this part's variant names, drop-down texts and accessory expressions,
// which are internal here, by deriving its own classes from them.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("LightSys")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("LightSysPlus")]
