// The LightSysPlus screens read ProsysPlus's texts: this is ProsysPlus's resource class under this
// part's name, so its static members resolve here; the texts ProsysPlus lacks are kept in this
// part's Properties/Resources.resx.
namespace LightSysPlus.Properties {
    internal class Resources : ProsysPlus.Properties.Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static new global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("LightSysPlus.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
    }
}
