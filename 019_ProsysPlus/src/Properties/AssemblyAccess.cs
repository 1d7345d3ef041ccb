// LightSys (016), LightSysPlus (018) and LightSysAir (017) join this part's variant names, drop-down texts and accessory expressions,
// which are internal here, by deriving its own classes from them.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("LightSys")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("LightSysPlus")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("LightSysAir")]
