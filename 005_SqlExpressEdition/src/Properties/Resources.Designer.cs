namespace SqlExpressEdition.Properties {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SqlExpressEdition.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string CreateDatabaseAndTables {
            get {
                return ResourceManager.GetString("CreateDatabaseAndTables", resourceCulture);
            }
        }
        
        internal static string GetDatabaseInfo {
            get {
                return ResourceManager.GetString("GetDatabaseInfo", resourceCulture);
            }
        }
        
        internal static string InstallWorkspace {
            get {
                return ResourceManager.GetString("InstallWorkspace", resourceCulture);
            }
        }
        
        internal static string UpdateVersion {
            get {
                return ResourceManager.GetString("UpdateVersion", resourceCulture);
            }
        }
        
        internal static string UpgardeDatabase {
            get {
                return ResourceManager.GetString("UpgardeDatabase", resourceCulture);
            }
        }
        
        internal static string ValidateSqlService {
            get {
                return ResourceManager.GetString("ValidateSqlService", resourceCulture);
            }
        }
        
        internal static string VerifySqlInstance {
            get {
                return ResourceManager.GetString("VerifySqlInstance", resourceCulture);
            }
        }
    }
}
