/*
 * Bundles a Device with its Assembly, ResourceManager and CommandDefaults, all of them readonly
 * once constructed.
 */
#region Using directives

using System.Reflection;
using System.Resources;

using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Defaults;

#endregion

namespace TeldaNix.Configuration.Common
{
  public class DeviceItem
  {
    public readonly Device Device;
    public readonly Assembly Assembly;
    public readonly ResourceManager ResourceProvider;

    public readonly CommandDefaults _CommandDefaults;

    /// <summary>
    /// Shallow copy: the new item points at the same four objects as di, which must not be null.
    /// </summary>
    public DeviceItem(DeviceItem di)
    {
      this.Device = di.Device;
      this.Assembly = di.Assembly;
      this.ResourceProvider = di.ResourceProvider;
      this._CommandDefaults = di._CommandDefaults;
    }

    public DeviceItem(Device device, Assembly assembly, ResourceManager resourceProvider, CommandDefaults defaultPedigree)
    {
      this.Device = device;
      this.Assembly = assembly;
      this.ResourceProvider = resourceProvider;
      this._CommandDefaults = defaultPedigree;
    }

    /// <summary>
    /// Leaves all four members null.
    /// </summary>
    public DeviceItem()
      : this(null, null, null, null)
    {
    }
  }
}
