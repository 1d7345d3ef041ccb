namespace LightSysAir.Globals {
    /// <summary>
    ///   The column and row-header texts of the screens' lists, read by GLListView.SetResourceExtension
    ///   under "Form_list_glvColumnN" and "Form_list_glvRowHeaderN".
    /// </summary>
    internal class GlacialExtension {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal GlacialExtension() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("LightSysAir.Globals.GlacialExtension", typeof(GlacialExtension).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
