namespace SqlCompactEdition.Properties {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SqlCompactEdition.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string CreateDatabaseFile {
            get {
                return ResourceManager.GetString("CreateDatabaseFile", resourceCulture);
            }
        }

        internal static string GetDatabaseInfo {
            get {
                return ResourceManager.GetString("GetDatabaseInfo", resourceCulture);
            }
        }
        
        internal static string InitializingDatabase {
            get {
                return ResourceManager.GetString("InitializingDatabase", resourceCulture);
            }
        }
        
        internal static string UpgardeDatabase {
            get {
                return ResourceManager.GetString("UpgardeDatabase", resourceCulture);
            }
        }
        
        internal static string VerifyCreatingDatabaseFile {
            get {
                return ResourceManager.GetString("VerifyCreatingDatabaseFile", resourceCulture);
            }
        }
    }
}
