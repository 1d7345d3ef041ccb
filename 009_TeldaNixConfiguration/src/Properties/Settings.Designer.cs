namespace TeldaNix.Configuration.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HH:mm")]
        public string CustomCultureTimeFormat {
            get {
                return ((string)(this["CustomCultureTimeFormat"]));
            }
            set {
                this["CustomCultureTimeFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("dd/MM/yyyy")]
        public string CustomCultureDateFormat {
            get {
                return ((string)(this["CustomCultureDateFormat"]));
            }
            set {
                this["CustomCultureDateFormat"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.0")]
        public string MasterVersion {
            get {
                return ((string)(this["MasterVersion"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int BottomRightAlignButtonWidth {
            get {
                return ((int)(this["BottomRightAlignButtonWidth"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int BottomLeftAlignButtonWidth {
            get {
                return ((int)(this["BottomLeftAlignButtonWidth"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Server={0}\\{1};Database={2};uid={3};pwd={4};Connect Timeout=60")]
        public string DatabaseConnectionString {
            get {
                return ((string)(this["DatabaseConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.0.19")]
        public string DatabaseVersion {
            get {
                return ((string)(this["DatabaseVersion"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("dd/MM/yyyy HH:mm")]
        public string DeviceDateTimeFormat {
            get {
                return ((string)(this["DeviceDateTimeFormat"]));
            }
            set {
                this["DeviceDateTimeFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int RSSI_FACTOR {
            get {
                return ((int)(this["RSSI_FACTOR"]));
            }
            set {
                this["RSSI_FACTOR"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[SYSTEM]")]
        public string SUIDAccount {
            get {
                return ((string)(this["SUIDAccount"]));
            }
            set {
                this["SUIDAccount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int RSSI_MINIMUN_LEVEL {
            get {
                return ((int)(this["RSSI_MINIMUN_LEVEL"]));
            }
            set {
                this["RSSI_MINIMUN_LEVEL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("99")]
        public int RSSI_MAXIMUN_LEVEL {
            get {
                return ((int)(this["RSSI_MAXIMUN_LEVEL"]));
            }
            set {
                this["RSSI_MAXIMUN_LEVEL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("sa")]
        public string DatabaseDefaultUID {
            get {
                return ((string)(this["DatabaseDefaultUID"]));
            }
            set {
                this["DatabaseDefaultUID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<DATABASE_PASSWORD>")]
        public string DatabaseDefaultPWD {
            get {
                return ((string)(this["DatabaseDefaultPWD"]));
            }
            set {
                this["DatabaseDefaultPWD"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("sa")]
        public string DatabaseLoginUID {
            get {
                return ((string)(this["DatabaseLoginUID"]));
            }
            set {
                this["DatabaseLoginUID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<DATABASE_PASSWORD>")]
        public string DatabaseLoginPWD {
            get {
                return ((string)(this["DatabaseLoginPWD"]));
            }
            set {
                this["DatabaseLoginPWD"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TELDANIX")]
        public string DatabaseInstance {
            get {
                return ((string)(this["DatabaseInstance"]));
            }
            set {
                this["DatabaseInstance"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("en-US")]
        public string DefaultCulture {
            get {
                return ((string)(this["DefaultCulture"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ConfigurationSoftware")]
        public string DatabaseName {
            get {
                return ((string)(this["DatabaseName"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("172.16.18.75")]
        public string DatabaseIP {
            get {
                return ((string)(this["DatabaseIP"]));
            }
            set {
                this["DatabaseIP"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Server=.\\TELDANIX;Database={0};uid={1};pwd={2};Connect Timeout=60")]
        public string DatabaseConnectionStringForMaster {
            get {
                return ((string)(this["DatabaseConnectionStringForMaster"]));
            }
            set {
                this["DatabaseConnectionStringForMaster"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.\\TELDANIX;Initial Catalog=ConfigurationSoftware;Integrated Secu" +
            "rity=True")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string ConfigurationSoftwareConnectionString {
            get {
                return ((string)(this["ConfigurationSoftwareConnectionString"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("unity")]
        public string UnityConfigurationSection {
            get {
                return ((string)(this["UnityConfigurationSection"]));
            }
            set {
                this["UnityConfigurationSection"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("containerEngine")]
        public string UnityConfigurationSectionContainer {
            get {
                return ((string)(this["UnityConfigurationSectionContainer"]));
            }
            set {
                this["UnityConfigurationSectionContainer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-8\" ?>\r\n<configuration>\r\n\r\n  <configSections>\r" +
            "\n    <section name=\"unity\"\r\n              type=\"Microsoft.Practices.Unity.Confi" +
            "guration.UnityConfigurationSection,\r\n                 Microsoft.Practices.Unity." +
            "Configuration\" />\r\n  </configSections>\r\n\r\n  <unity>\r\n\r\n    <typeAliases>\r\n      <!-- Us" +
            "er-defined type aliases -->\r\n\r\n      <!-- Database engines -->\r\n      <!--typeAlias alia" +
            "s=\"Alias Name\" type=\"Full Object Type (like we do new )\", AssemblyName\"-->\r\n      <typeA" +
            "lias alias=\"IDatabaseEngine\"    type=\"DatabaseInterface.IDatabaseEngine,  DatabaseInte" +
            "rface\" />\r\n      <typeAlias alias=\"SqlExpressEdition\"  type=\"SqlExpressEdition.Database" +
            "Engine,   SqlExpressEdition\" />\r\n      <typeAlias alias=\"SqlCompactEdition\"  type=\"SqlCom" +
            "pactEdition.DatabaseEngine,   SqlCompactEdition\" />\r\n\r\n      <!-- s that workwith da" +
            "tabase engine -->\r\n      <typeAlias alias=\"Audit\"        type=\"TeldaNix.Configuration.Da" +
            "ta.Application.Audit,        ConfigurationCoreLib\" />\r\n      <typeAlias alias=\"Bank\"  " +
            "       type=\"TeldaNix.Configuration.Data.Application.Bank,         ConfigurationCo" +
            "reLib\" />\r\n      <typeAlias alias=\"Client\"       type=\"TeldaNix.Configuration.Data.Appl" +
            "ication.Client,       ConfigurationCoreLib\" />\r\n      <typeAlias alias=\"Group\"        typ" +
            "e=\"TeldaNix.Configuration.Data.Application.Group,        ConfigurationCoreLib\" />\r\n     " +
            " <typeAlias alias=\"LocalSystem\"  type=\"TeldaNix.Configuration.Data.Application.LocalSy" +
            "stem,  ConfigurationCoreLib\" />\r\n      <typeAlias alias=\"User\"         type=\"TeldaNix.Co" +
            "nfiguration.Data.Application.User,         ConfigurationCoreLib\" />\r\n\r\n\t   <!-- Lifetime " +
            "manager types -->\r\n\t   <typeAlias alias=\"singleton\" type=\"Microsoft.Practices.Unity.Conta" +
            "inerControlledLifetimeManager, Microsoft.Practices.Unity\" />\r\n\r\n    </typeAliases>\r\n\r\n    <" +
            "containers>\r\n\r\n      <container name=\"containerEngine\">\r\n        <types>\r\n          <!--SQL" +
            " Server Compact Edition Connection String\r\n            Data Source       - Location of the" +
            " SDF file. example [c:\\TELDANIX\\CS\\ConfigurationSoftware.sdf]\r\n            Max Databa" +
            "se Size - The maximum size of the database is by default 128 MB. example[256].\r\n         " +
            "   Max Buffer Size   - The largest amount of memory that can be in use before the server " +
            "starts flushing changes to disk is by default 640 kB. example[1024]. Range [256,262140]\r\n  " +
            "          Encrypt Database  - set to True to enable encryption on the database.\r\n        " +
            "    Password          - password to access into sdf file. example [<SDF_PASSWORD>]\r\n           " +
            " File Mode=shared read\r\n            Persist Security Info=False;\r\n            \r\n            " +
            "Data Source=MyData.sdf;Password=myPassword;Persist Security Info=False;\r\n          -->" +
            "\r\n\t\t  \r\n          <type type=\"SqlCompactEdition\">\r\n            <typeConfig>\r\n        " +
            "      <constructor>\r\n                <param name=\"connectionString\" parameterType=\"Sys" +
            "tem.String\">\r\n                  <value value=\"SqlCompactEditionConnectionString\" type" +
            "=\"System.String\"></value>\r\n                </param>\r\n              </constructor>\r\n  " +
            "          </typeConfig>\r\n\t\t\t<lifetime type=\"Microsoft.Practices.Unity.ContainerControll" +
            "edLifetimeManager, Microsoft.Practices.Unity\" />\r\n          </type>\r\n\r\n          <!-- SQL" +
            " Server 2005 Connection String\r\n            Server    - server name or ip address\\insta" +
            "nce name example [.\\TELDANIX] or [CSServer\\TELDANIX] or [172.16.7.121\\ISRAEL] (\".\" (dot" +
            ") for local computer)\r\n            Database  - Database name. example [ConfigurationSoft" +
            "ware]\r\n            User ID   - sql user name.\r\n            Password  - password of user i" +
            "d.\r\n            Trusted_Connection=False            \r\n          -->\r\n          <type t" +
            "ype=\"SqlExpressEdition\">\r\n            <typeConfig>\r\n              <constructor>\r\n          " +
            "      <param name=\"connectionString\" parameterType=\"System.String\">\r\n                  <" +
            "value value=\"SqlExpressEditionConnectionString\" type=\"System.String\"></value>\r\n          " +
            "      </param>\r\n              </constructor>\r\n            </typeConfig>\r\n\t\t\t<lifetime t" +
            "ype=\"Microsoft.Practices.Unity.ContainerControlledLifetimeManager, Microsoft.Practices." +
            "Unity\" />\r\n          </type>\r\n\r\n          <!--In this part will be decided in witch eng" +
            "ine to use for all class.\r\n          \r\n          Database engine exchage:\r\n          ===" +
            "=====================\r\n          In order to change the database engine, you have to exc" +
            "hange the value of parameterType value where \r\n          parameter name equle to \"databa" +
            "seEngine\" for each sub item \"type\".\r\n          -->\r\n          <type type=\"Audit\">\r\n    " +
            "        <typeConfig>\r\n              <constructor>\r\n                <param name=\"logger\" " +
            "parameterType=\"System.String\">\r\n                  <value value=\"Audit\"/>\r\n            " +
            "    </param>\r\n                <param name=\"databaseEngine\" parameterType=\"AuditDatabase" +
            "Engine\">\r\n                  <dependency/>\r\n                </param>\r\n              </con" +
            "structor>\r\n            </typeConfig>\r\n          </type>\r\n\r\n          <type type=\"Bank\">" +
            "\r\n            <typeConfig>\r\n              <constructor>\r\n                <param name=\"l" +
            "ogger\" parameterType=\"System.String\">\r\n                  <value value=\"Bank\"></value" +
            ">\r\n                </param>\r\n                <param name=\"databaseEngine\" parameterType" +
            "=\"BankDatabaseEngine\">\r\n                  <dependency/>\r\n                </param>\r\n     " +
            "         </constructor>\r\n            </typeConfig>\r\n          </type>\r\n\r\n          <typ" +
            "e type=\"Client\">\r\n            <typeConfig>\r\n              <constructor>\r\n               " +
            " <param name=\"logger\" parameterType=\"System.String\">\r\n                  <value value=\"" +
            "Client\"></value>\r\n                </param>\r\n                <param name=\"databaseEngine\"" +
            " parameterType=\"ClientDatabaseEngine\">\r\n                  <dependency/>\r\n            " +
            "    </param>\r\n              </constructor>\r\n            </typeConfig>\r\n          </type" +
            ">\r\n\r\n          <type type=\"Group\">\r\n            <typeConfig>\r\n              <constructo" +
            "r>\r\n                <param name=\"logger\" parameterType=\"System.String\">\r\n              " +
            "    <value value=\"Group\"></value>\r\n                </param>\r\n                <param na" +
            "me=\"databaseEngine\" parameterType=\"GroupDatabaseEngine\">\r\n                  <dependency/" +
            ">\r\n                </param>\r\n              </constructor>\r\n            </typeConfig>\r\n   " +
            "       </type>\r\n\r\n          <type type=\"LocalSystem\">\r\n            <typeConfig>\r\n      " +
            "        <constructor>\r\n                <param name=\"logger\" parameterType=\"System.Strin" +
            "g\">\r\n                  <value value=\"LocalSystem\"></value>\r\n                </param>\r\n" +
            "                <param name=\"databaseEngine\" parameterType=\"LocalSystemDatabaseEngine\">\r" +
            "\n                  <dependency/>\r\n                </param>\r\n              </constructor>" +
            "\r\n            </typeConfig>\r\n          </type>\r\n\r\n          <type type=\"User\">\r\n         " +
            "   <typeConfig>\r\n              <constructor>\r\n                <param name=\"logger\" param" +
            "eterType=\"System.String\">\r\n                  <value value=\"User\"></value>\r\n            " +
            "    </param>\r\n                <param name=\"databaseEngine\" parameterType=\"UserDatabaseEn" +
            "gine\">\r\n                  <dependency/>\r\n                </param>\r\n              </cons" +
            "tructor>\r\n            </typeConfig>\r\n          </type>\r\n\r\n        </types>\r\n\r\n      </con" +
            "tainer>\r\n    </containers>\r\n\r\n  </unity>\r\n\r\n</configuration>")]
        public string UnityContainerConfigurationString {
            get {
                return ((string)(this["UnityContainerConfigurationString"]));
            }
            set {
                this["UnityContainerConfigurationString"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DatabaseEngineProvider.config")]
        public string UnityConfigurationFileName {
            get {
                return ((string)(this["UnityConfigurationFileName"]));
            }
            set {
                this["UnityConfigurationFileName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ConnectionDatabseConfiguration.xml")]
        public string ConnectionDatabseConfigurationFile {
            get {
                return ((string)(this["ConnectionDatabseConfigurationFile"]));
            }
            set {
                this["ConnectionDatabseConfigurationFile"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("123")]
        public string DefaultPassword {
            get {
                return ((string)(this["DefaultPassword"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EnableReceiveOptimization {
            get {
                return ((bool)(this["EnableReceiveOptimization"]));
            }
            set {
                this["EnableReceiveOptimization"] = value;
            }
        }
    }
}
