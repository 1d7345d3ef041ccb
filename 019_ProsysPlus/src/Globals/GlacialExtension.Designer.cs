namespace ProsysPlus.Globals {
    using System;
    
    
    /// <summary>
    ///   Um recurso de string fortemente tipado, para localizar strings etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen
    // novamente com a opção /str ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class GlacialExtension {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal GlacialExtension() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ProsysPlus.Globals.GlacialExtension", typeof(GlacialExtension).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso fortemente tipada.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a User.
        /// </summary>
        internal static string AdvancedOutputFollowUserWindow_glacialListViewUsers_glvColumn1 {
            get {
                return ResourceManager.GetString("AdvancedOutputFollowUserWindow_glacialListViewUsers_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Name.
        /// </summary>
        internal static string AdvancedOutputFollowUserWindow_glacialListViewUsers_glvColumn2 {
            get {
                return ResourceManager.GetString("AdvancedOutputFollowUserWindow_glacialListViewUsers_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone.
        /// </summary>
        internal static string AudioWindow_glacialListViewMessages_glvColumn1 {
            get {
                return ResourceManager.GetString("AudioWindow_glacialListViewMessages_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Message.
        /// </summary>
        internal static string AudioWindow_glacialListViewMessages_glvColumn2 {
            get {
                return ResourceManager.GetString("AudioWindow_glacialListViewMessages_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Play.
        /// </summary>
        internal static string AudioWindow_glacialListViewMessages_glvColumn3 {
            get {
                return ResourceManager.GetString("AudioWindow_glacialListViewMessages_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Stop.
        /// </summary>
        internal static string AudioWindow_glacialListViewMessages_glvColumn4 {
            get {
                return ResourceManager.GetString("AudioWindow_glacialListViewMessages_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Edit.
        /// </summary>
        internal static string AudioWindow_glacialListViewMessages_glvColumn5 {
            get {
                return ResourceManager.GetString("AudioWindow_glacialListViewMessages_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Test.
        /// </summary>
        internal static string AudioWindow_glacialListViewMessages_glvColumn6 {
            get {
                return ResourceManager.GetString("AudioWindow_glacialListViewMessages_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Users.
        /// </summary>
        internal static string CodesWindow_glacialListViewUsers_glvColumn1 {
            get {
                return ResourceManager.GetString("CodesWindow_glacialListViewUsers_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Code.
        /// </summary>
        internal static string CodesWindow_glacialListViewUsers_glvColumn2 {
            get {
                return ResourceManager.GetString("CodesWindow_glacialListViewUsers_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a LCD title.
        /// </summary>
        internal static string CodesWindow_glacialListViewUsers_glvColumn3 {
            get {
                return ResourceManager.GetString("CodesWindow_glacialListViewUsers_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Partition.
        /// </summary>
        internal static string CodesWindow_glacialListViewUsers_glvColumn4 {
            get {
                return ResourceManager.GetString("CodesWindow_glacialListViewUsers_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Type.
        /// </summary>
        internal static string CodesWindow_glacialListViewUsers_glvColumn5 {
            get {
                return ResourceManager.GetString("CodesWindow_glacialListViewUsers_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Options.
        /// </summary>
        internal static string CodesWindow_glacialListViewUsers_glvColumn6 {
            get {
                return ResourceManager.GetString("CodesWindow_glacialListViewUsers_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a User.
        /// </summary>
        internal static string ConfirmedUseCodeChangedWindow_glacialListViewUsers_glvColumn1 {
            get {
                return ResourceManager.GetString("ConfirmedUseCodeChangedWindow_glacialListViewUsers_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Name.
        /// </summary>
        internal static string ConfirmedUseCodeChangedWindow_glacialListViewUsers_glvColumn2 {
            get {
                return ResourceManager.GetString("ConfirmedUseCodeChangedWindow_glacialListViewUsers_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone.
        /// </summary>
        internal static string DetectorsWindow_glacialListViewZones_glvColumn1 {
            get {
                return ResourceManager.GetString("DetectorsWindow_glacialListViewZones_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Set Type.
        /// </summary>
        internal static string DetectorsWindow_glacialListViewZones_glvColumn2 {
            get {
                return ResourceManager.GetString("DetectorsWindow_glacialListViewZones_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a F/B Zone.
        /// </summary>
        internal static string DetectorsWindow_glacialListViewZones_glvColumn3 {
            get {
                return ResourceManager.GetString("DetectorsWindow_glacialListViewZones_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Immediate.
        /// </summary>
        internal static string DetectorsWindow_glacialListViewZones_glvColumn4 {
            get {
                return ResourceManager.GetString("DetectorsWindow_glacialListViewZones_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Day.
        /// </summary>
        internal static string DetectorsWindow_glacialListViewZones_glvColumn5 {
            get {
                return ResourceManager.GetString("DetectorsWindow_glacialListViewZones_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Night.
        /// </summary>
        internal static string DetectorsWindow_glacialListViewZones_glvColumn6 {
            get {
                return ResourceManager.GetString("DetectorsWindow_glacialListViewZones_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Outdoor.
        /// </summary>
        internal static string DetectorsWindow_glacialListViewZones_glvColumn7 {
            get {
                return ResourceManager.GetString("DetectorsWindow_glacialListViewZones_glvColumn7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Type.
        /// </summary>
        internal static string DetectorsWindow_glacialListViewZones_glvColumn8 {
            get {
                return ResourceManager.GetString("DetectorsWindow_glacialListViewZones_glvColumn8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewBusDetector_glvColumn1 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusDetector_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bus Detector.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewBusDetector_glvColumn2 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusDetector_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Type.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewBusScan_glvColumn1 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusScan_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Serial No #.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewBusScan_glvColumn2 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusScan_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone Sound.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewBusScan_glvColumn3 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusScan_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Status.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewBusScan_glvColumn4 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusScan_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bus Detector.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewBusTest_glvColumn1 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusTest_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Type.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewBusTest_glvColumn2 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusTest_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Serial No. #.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewBusTest_glvColumn3 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusTest_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone Sound.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewBusTest_glvColumn4 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusTest_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Status.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewBusTest_glvColumn5 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewBusTest_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Type.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewWireless_glvColumn1 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWireless_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Serial No. #.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewWireless_glvColumn2 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWireless_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone Sound.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewWireless_glvColumn3 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWireless_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Status.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewWireless_glvColumn4 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWireless_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewWirelessSiren_glvColumn1 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWirelessSiren_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Num.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewWirelessSiren_glvColumn2 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWirelessSiren_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Serial.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewWirelessSiren_glvColumn3 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWirelessSiren_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Type.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewWirelessSiren_glvColumn4 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWirelessSiren_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Status.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewWirelessSiren_glvColumn5 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewWirelessSiren_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Num.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewZones_glvColumn1 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZones_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewZones_glvColumn2 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZones_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Len.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewZones_glvColumn3 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZones_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Status.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewZones_glvColumn4 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZones_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewZonesOnBoard_glvColumn1 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZonesOnBoard_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a #.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewZonesOnBoard_glvColumn2 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZonesOnBoard_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Len.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewZonesOnBoard_glvColumn3 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZonesOnBoard_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Status.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewZonesOnBoard_glvColumn4 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZonesOnBoard_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewZonesOnZoneExpander_glvColumn1 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZonesOnZoneExpander_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a #.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewZonesOnZoneExpander_glvColumn2 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZonesOnZoneExpander_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Len.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewZonesOnZoneExpander_glvColumn3 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZonesOnZoneExpander_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Status.
        /// </summary>
        internal static string DiagnisticsWindow_glListViewZonesOnZoneExpander_glvColumn4 {
            get {
                return ResourceManager.GetString("DiagnisticsWindow_glListViewZonesOnZoneExpander_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Partition.
        /// </summary>
        internal static string DtmfControlWindow_glacialListViewDTMF_glvColumn1 {
            get {
                return ResourceManager.GetString("DtmfControlWindow_glacialListViewDTMF_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Control.
        /// </summary>
        internal static string DtmfControlWindow_glacialListViewDTMF_glvColumn2 {
            get {
                return ResourceManager.GetString("DtmfControlWindow_glacialListViewDTMF_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a type.
        /// </summary>
        internal static string EventLogWindow_glacialListViewEvens_glvColumn1 {
            get {
                return ResourceManager.GetString("EventLogWindow_glacialListViewEvens_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a description.
        /// </summary>
        internal static string EventLogWindow_glacialListViewEvens_glvColumn2 {
            get {
                return ResourceManager.GetString("EventLogWindow_glacialListViewEvens_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a code.
        /// </summary>
        internal static string EventLogWindow_glacialListViewEvens_glvColumn3 {
            get {
                return ResourceManager.GetString("EventLogWindow_glacialListViewEvens_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Name.
        /// </summary>
        internal static string FMWindow_glacialListViewEvents_glvColumn1 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewEvents_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dest.
        /// </summary>
        internal static string FMWindow_glacialListViewFollowMe_glvColumn1 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Destination.
        /// </summary>
        internal static string FMWindow_glacialListViewFollowMe_glvColumn2 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Partition.
        /// </summary>
        internal static string FMWindow_glacialListViewFollowMe_glvColumn3 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Start.
        /// </summary>
        internal static string FMWindow_glacialListViewFollowMe_glvColumn4 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Waits.
        /// </summary>
        internal static string FMWindow_glacialListViewFollowMe_glvColumn5 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Confirm.
        /// </summary>
        internal static string FMWindow_glacialListViewFollowMe_glvColumn6 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Interval.
        /// </summary>
        internal static string FMWindow_glacialListViewFollowMe_glvColumn7 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Report.
        /// </summary>
        internal static string FMWindow_glacialListViewFollowMe_glvColumn8 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Usage.
        /// </summary>
        internal static string FMWindow_glacialListViewFollowMe_glvColumn9 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewFollowMe_glvColumn9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Event Code.
        /// </summary>
        internal static string FMWindow_glacialListViewRestoreEvents_glvColumn1 {
            get {
                return ResourceManager.GetString("FMWindow_glacialListViewRestoreEvents_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a #.
        /// </summary>
        internal static string IOExpanderWindow_glacialListViewOutputParameters_glvColumn1 {
            get {
                return ResourceManager.GetString("IOExpanderWindow_glacialListViewOutputParameters_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a App.
        /// </summary>
        internal static string IOExpanderWindow_glacialListViewOutputParameters_glvColumn2 {
            get {
                return ResourceManager.GetString("IOExpanderWindow_glacialListViewOutputParameters_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a System.
        /// </summary>
        internal static string IOExpanderWindow_glacialListViewOutputParameters_glvColumn3 {
            get {
                return ResourceManager.GetString("IOExpanderWindow_glacialListViewOutputParameters_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Wait.
        /// </summary>
        internal static string IOExpanderWindow_glacialListViewOutputParameters_glvColumn4 {
            get {
                return ResourceManager.GetString("IOExpanderWindow_glacialListViewOutputParameters_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Type.
        /// </summary>
        internal static string IOExpanderWindow_glacialListViewOutputParameters_glvColumn5 {
            get {
                return ResourceManager.GetString("IOExpanderWindow_glacialListViewOutputParameters_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a No.
        /// </summary>
        internal static string IOExpanderWindow_glacialListViewOutputParameters_glvColumn6 {
            get {
                return ResourceManager.GetString("IOExpanderWindow_glacialListViewOutputParameters_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SSID.
        /// </summary>
        internal static string IPWindow_glacialListViewWifiNetwork_glvColumn1 {
            get {
                return ResourceManager.GetString("IPWindow_glacialListViewWifiNetwork_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Signal.
        /// </summary>
        internal static string IPWindow_glacialListViewWifiNetwork_glvColumn2 {
            get {
                return ResourceManager.GetString("IPWindow_glacialListViewWifiNetwork_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data Encryption.
        /// </summary>
        internal static string IPWindow_glacialListViewWifiNetwork_glvColumn3 {
            get {
                return ResourceManager.GetString("IPWindow_glacialListViewWifiNetwork_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Authentication.
        /// </summary>
        internal static string IPWindow_glacialListViewWifiNetwork_glvColumn4 {
            get {
                return ResourceManager.GetString("IPWindow_glacialListViewWifiNetwork_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a DHCP.
        /// </summary>
        internal static string IPWindow_glacialListViewWifiNetwork_glvColumn5 {
            get {
                return ResourceManager.GetString("IPWindow_glacialListViewWifiNetwork_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a F/B.
        /// </summary>
        internal static string KeyFOBWindow_glListViewKeyFOBs_glvColumn1 {
            get {
                return ResourceManager.GetString("KeyFOBWindow_glListViewKeyFOBs_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Num.
        /// </summary>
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
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Serial No.
        /// </summary>
        internal static string KeyFOBWindow_glListViewKeyFOBs_glvColumn4 {
            get {
                return ResourceManager.GetString("KeyFOBWindow_glListViewKeyFOBs_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Battery %.
        /// </summary>
        internal static string KeyFOBWindow_glListViewKeyFOBs_glvColumn5 {
            get {
                return ResourceManager.GetString("KeyFOBWindow_glListViewKeyFOBs_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Last Event.
        /// </summary>
        internal static string KeyFOBWindow_glListViewKeyFOBs_glvColumn6 {
            get {
                return ResourceManager.GetString("KeyFOBWindow_glListViewKeyFOBs_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Num.
        /// </summary>
        internal static string KeyPadsWindow_glacialListViewKeyPads_glvColumn1 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewKeyPads_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Version.
        /// </summary>
        internal static string KeyPadsWindow_glacialListViewKeyPads_glvColumn2 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewKeyPads_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a LCD title.
        /// </summary>
        internal static string KeyPadsWindow_glacialListViewKeyPads_glvColumn3 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewKeyPads_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone.
        /// </summary>
        internal static string KeyPadsWindow_glacialListViewKeyPads_glvColumn4 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewKeyPads_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Macro.
        /// </summary>
        internal static string KeyPadsWindow_glacialListViewKeyPads_glvColumn5 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewKeyPads_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Output.
        /// </summary>
        internal static string KeyPadsWindow_glacialListViewKeyPads_glvColumn6 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewKeyPads_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Num.
        /// </summary>
        internal static string KeyPadsWindow_glacialListViewMacro_glvColumn1 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewMacro_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Key.
        /// </summary>
        internal static string KeyPadsWindow_glacialListViewMacro_glvColumn2 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewMacro_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Action.
        /// </summary>
        internal static string KeyPadsWindow_glacialListViewMacro_glvColumn3 {
            get {
                return ResourceManager.GetString("KeyPadsWindow_glacialListViewMacro_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone.
        /// </summary>
        internal static string MSAccountsWindow_glacialListViewMSAccounts_glvColumn1 {
            get {
                return ResourceManager.GetString("MSAccountsWindow_glacialListViewMSAccounts_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a #.
        /// </summary>
        internal static string MSAccountsWindow_glacialListViewMSAccounts_glvColumn2 {
            get {
                return ResourceManager.GetString("MSAccountsWindow_glacialListViewMSAccounts_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Len.
        /// </summary>
        internal static string MSAccountsWindow_glacialListViewMSAccounts_glvColumn3 {
            get {
                return ResourceManager.GetString("MSAccountsWindow_glacialListViewMSAccounts_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Estab. Code.
        /// </summary>
        internal static string MSAccountsWindow_glacialListViewMSAccounts_glvColumn4 {
            get {
                return ResourceManager.GetString("MSAccountsWindow_glacialListViewMSAccounts_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Account #.
        /// </summary>
        internal static string MSAccountsWindow_glacialListViewMSAccounts_glvColumn5 {
            get {
                return ResourceManager.GetString("MSAccountsWindow_glacialListViewMSAccounts_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone.
        /// </summary>
        internal static string MSWindow_glacialListViewMonitoringStation_glvColumn1 {
            get {
                return ResourceManager.GetString("MSWindow_glacialListViewMonitoringStation_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a #.
        /// </summary>
        internal static string MSWindow_glacialListViewMonitoringStation_glvColumn2 {
            get {
                return ResourceManager.GetString("MSWindow_glacialListViewMonitoringStation_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Len.
        /// </summary>
        internal static string MSWindow_glacialListViewMonitoringStation_glvColumn3 {
            get {
                return ResourceManager.GetString("MSWindow_glacialListViewMonitoringStation_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Protocol.
        /// </summary>
        internal static string MSWindow_glacialListViewMonitoringStation_glvColumn4 {
            get {
                return ResourceManager.GetString("MSWindow_glacialListViewMonitoringStation_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a IP/Port.
        /// </summary>
        internal static string MSWindow_glacialListViewMonitoringStation_glvColumn5 {
            get {
                return ResourceManager.GetString("MSWindow_glacialListViewMonitoringStation_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SIM / Phone.
        /// </summary>
        internal static string MSWindow_glacialListViewMonitoringStation_glvColumn6 {
            get {
                return ResourceManager.GetString("MSWindow_glacialListViewMonitoringStation_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a #.
        /// </summary>
        internal static string OutputWindow_glacialListViewOutputParameters_glvColumn1 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewOutputParameters_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Device.
        /// </summary>
        internal static string OutputWindow_glacialListViewOutputParameters_glvColumn2 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewOutputParameters_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a App.
        /// </summary>
        internal static string OutputWindow_glacialListViewOutputParameters_glvColumn3 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewOutputParameters_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a System.
        /// </summary>
        internal static string OutputWindow_glacialListViewOutputParameters_glvColumn4 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewOutputParameters_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Wait.
        /// </summary>
        internal static string OutputWindow_glacialListViewOutputParameters_glvColumn5 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewOutputParameters_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pulse.
        /// </summary>
        internal static string OutputWindow_glacialListViewOutputParameters_glvColumn6 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewOutputParameters_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Type.
        /// </summary>
        internal static string OutputWindow_glacialListViewOutputParameters_glvColumn7 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewOutputParameters_glvColumn7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a #.
        /// </summary>
        internal static string OutputWindow_glacialListViewXOutputs_glvColumn1 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewXOutputs_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Device.
        /// </summary>
        internal static string OutputWindow_glacialListViewXOutputs_glvColumn2 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewXOutputs_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a App.
        /// </summary>
        internal static string OutputWindow_glacialListViewXOutputs_glvColumn3 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewXOutputs_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a System.
        /// </summary>
        internal static string OutputWindow_glacialListViewXOutputs_glvColumn4 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewXOutputs_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Wait.
        /// </summary>
        internal static string OutputWindow_glacialListViewXOutputs_glvColumn5 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewXOutputs_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pulse.
        /// </summary>
        internal static string OutputWindow_glacialListViewXOutputs_glvColumn6 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewXOutputs_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Type.
        /// </summary>
        internal static string OutputWindow_glacialListViewXOutputs_glvColumn7 {
            get {
                return ResourceManager.GetString("OutputWindow_glacialListViewXOutputs_glvColumn7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Partition.
        /// </summary>
        internal static string PowerSupplyWindow_glListViewPowerSupply3A_glvColumn1 {
            get {
                return ResourceManager.GetString("PowerSupplyWindow_glListViewPowerSupply3A_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Off.
        /// </summary>
        internal static string PowerSupplyWindow_glListViewPowerSupply3A_glvColumn2 {
            get {
                return ResourceManager.GetString("PowerSupplyWindow_glListViewPowerSupply3A_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Begin.
        /// </summary>
        internal static string PowerSupplyWindow_glListViewPowerSupply3A_glvColumn3 {
            get {
                return ResourceManager.GetString("PowerSupplyWindow_glListViewPowerSupply3A_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Plenty.
        /// </summary>
        internal static string PowerSupplyWindow_glListViewPowerSupply3A_glvColumn4 {
            get {
                return ResourceManager.GetString("PowerSupplyWindow_glListViewPowerSupply3A_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Few.
        /// </summary>
        internal static string PowerSupplyWindow_glListViewPowerSupply3A_glvColumn5 {
            get {
                return ResourceManager.GetString("PowerSupplyWindow_glListViewPowerSupply3A_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Rest.
        /// </summary>
        internal static string PowerSupplyWindow_glListViewPowerSupply3A_glvColumn6 {
            get {
                return ResourceManager.GetString("PowerSupplyWindow_glListViewPowerSupply3A_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone.
        /// </summary>
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn1 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Local BO.
        /// </summary>
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn10 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Num.
        /// </summary>
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn2 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Type.
        /// </summary>
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn3 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Version.
        /// </summary>
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn4 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Part 1.
        /// </summary>
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn5 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Part 2.
        /// </summary>
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn6 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Part 3.
        /// </summary>
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn7 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Activation.
        /// </summary>
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn8 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Leads.
        /// </summary>
        internal static string ProxReaderWindow_glListViewProxReader_glvColumn9 {
            get {
                return ResourceManager.GetString("ProxReaderWindow_glListViewProxReader_glvColumn9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ODO.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a RODO.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Auto Arm.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arm System.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Disarm System.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Scope.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arm Detection.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cancel.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a No Movement.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader6 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmOther_glvRowHeader6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a User.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewArmDisarmUsers_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmUsers_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arm/Disarm.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewArmDisarmUsers_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmUsers_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Disarm Cancel.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewArmDisarmUsers_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmUsers_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Keyfob Arm/Disarm.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewArmDisarmUsers_glvColumn4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewArmDisarmUsers_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Fire.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn10 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Burglary.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn11 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Restoral.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn12 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Smoke.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn13 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alarm.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alarm Abort.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arm.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tamper.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Trouble.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn6 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bypass.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn7 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Supervision.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn8 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dry Fire Services.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectors_glvColumn9 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectors_glvColumn9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a App.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectorsOther_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectorsOther_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Wireless Battery.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectorsOther_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectorsOther_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Panic Wireless.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewDetectorsOther_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewDetectorsOther_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a KF Batt.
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
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a App.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewEmergency_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Partition.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewEmergency_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Siren.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewEmergency_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Panic Alarm.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Panic Alarm to Siren.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Panic Restoral.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Panic Restoral to Siren.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Duress Alarm.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Duress Alarm to Siren.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader6 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Duress Restoral.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader7 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Duress Restoral to Siren.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader8 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Account.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewEmergency_glvRowHeader9 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewEmergency_glvRowHeader9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Device.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewIO_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewIO_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a (4-20)mA.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewIO_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewIO_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CT.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewIO_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewIO_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ROC.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewIO_glvRowHeader1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewIO_glvRowHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Low Level.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewIO_glvRowHeader2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewIO_glvRowHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a High Level.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewIO_glvRowHeader3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewIO_glvRowHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Temp. Change.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewIO_glvRowHeader4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewIO_glvRowHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Humidity.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewIO_glvRowHeader5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewIO_glvRowHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Name.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewKeyfob_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewKeyfob_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SC.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewKeyfob_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewKeyfob_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewKeyfob_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewKeyfob_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a B.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewKeyfob_glvColumn4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewKeyfob_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a C.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewKeyfob_glvColumn5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewKeyfob_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a D.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewKeyfob_glvColumn6 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewKeyfob_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Power.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a String.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Device.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Main Power AC.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Low Battery.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader10 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Missing 3A.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Phone Trouble.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Comm. Trouble.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Missing Expander.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Missing Z Expand.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader6 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Exp. Phone Trouble.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader7 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Expander Comm. Trouble.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader8 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Missing Battery.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader9 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMainTroubles_glvRowHeader9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a User.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Door.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Relay Card.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Change.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Temp. Detect.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader10 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a High Humid..
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader11 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Low Humid..
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader12 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Open.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Closed.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Auto.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Manual.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alive.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader6 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a First Knock.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader7 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Second Knock.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader8 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Temp. Close.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader9 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewMiscellanaeous_glvRowHeader9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Num.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Wireless Battery.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn10 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Panic Wireless.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn11 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a KF Batt.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn12 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a App.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn13 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Device.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Reset.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alarm.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Trouble.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Smoke Sensor.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn6 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Battery.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn7 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arm Cut.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn8 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tamper.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewPowerSupplay_glvColumn9 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewPowerSupplay_glvColumn9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Partition.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a SC.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a B.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a D.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessKeypad_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Num.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn1 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Power.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn2 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a String.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn3 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a 1st Test.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn4 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Regular.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn5 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Battery.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn6 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tamper.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn7 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a AC.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn8 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Trouble.
        /// </summary>
        internal static string ReportCodesWindow_glacialListViewWirlessSiren_glvColumn9 {
            get {
                return ResourceManager.GetString("ReportCodesWindow_glacialListViewWirlessSiren_glvColumn9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Number.
        /// </summary>
        internal static string RFLernWindow_glacialListViewScan_glvColumn1 {
            get {
                return ResourceManager.GetString("RFLernWindow_glacialListViewScan_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Wrless Expander.
        /// </summary>
        internal static string RFLernWindow_glacialListViewScan_glvColumn2 {
            get {
                return ResourceManager.GetString("RFLernWindow_glacialListViewScan_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Serial No.
        /// </summary>
        internal static string RFLernWindow_glacialListViewScan_glvColumn3 {
            get {
                return ResourceManager.GetString("RFLernWindow_glacialListViewScan_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a RSSI.
        /// </summary>
        internal static string RFLernWindow_glacialListViewScan_glvColumn4 {
            get {
                return ResourceManager.GetString("RFLernWindow_glacialListViewScan_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Status.
        /// </summary>
        internal static string RFLernWindow_glacialListViewScan_glvColumn5 {
            get {
                return ResourceManager.GetString("RFLernWindow_glacialListViewScan_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Battery.
        /// </summary>
        internal static string RFLernWindow_glacialListViewScan_glvColumn6 {
            get {
                return ResourceManager.GetString("RFLernWindow_glacialListViewScan_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a AC.
        /// </summary>
        internal static string RFLernWindow_glacialListViewScan_glvColumn7 {
            get {
                return ResourceManager.GetString("RFLernWindow_glacialListViewScan_glvColumn7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a #.
        /// </summary>
        internal static string SchedulerWindow_glacialListViewTimeDefine_glvColumn1 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glacialListViewTimeDefine_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Device.
        /// </summary>
        internal static string SchedulerWindow_glacialListViewTimeDefine_glvColumn2 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glacialListViewTimeDefine_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Application.
        /// </summary>
        internal static string SchedulerWindow_glacialListViewTimeDefine_glvColumn3 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glacialListViewTimeDefine_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Sub System.
        /// </summary>
        internal static string SchedulerWindow_glacialListViewTimeDefine_glvColumn4 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glacialListViewTimeDefine_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Type.
        /// </summary>
        internal static string SchedulerWindow_glacialListViewTimeDefine_glvColumn5 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glacialListViewTimeDefine_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a #.
        /// </summary>
        internal static string SchedulerWindow_glListViewHoliday_glvColumn1 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewHoliday_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Description.
        /// </summary>
        internal static string SchedulerWindow_glListViewHoliday_glvColumn2 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewHoliday_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Year.
        /// </summary>
        internal static string SchedulerWindow_glListViewHoliday_glvColumn3 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewHoliday_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Month.
        /// </summary>
        internal static string SchedulerWindow_glListViewHoliday_glvColumn4 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewHoliday_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Day.
        /// </summary>
        internal static string SchedulerWindow_glListViewHoliday_glvColumn5 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewHoliday_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Reoccur.
        /// </summary>
        internal static string SchedulerWindow_glListViewHoliday_glvColumn6 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewHoliday_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a #.
        /// </summary>
        internal static string SchedulerWindow_glListViewRelation_glvColumn1 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewRelation_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Date.
        /// </summary>
        internal static string SchedulerWindow_glListViewRelation_glvColumn2 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewRelation_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Scheduler Index.
        /// </summary>
        internal static string SchedulerWindow_glListViewRelation_glvColumn3 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewRelation_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a #.
        /// </summary>
        internal static string SchedulerWindow_glListViewScheduler_glvColumn1 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewScheduler_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Name.
        /// </summary>
        internal static string SchedulerWindow_glListViewScheduler_glvColumn2 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewScheduler_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Time Expression.
        /// </summary>
        internal static string SchedulerWindow_glListViewScheduler_glvColumn3 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewScheduler_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tasks.
        /// </summary>
        internal static string SchedulerWindow_glListViewScheduler_glvColumn4 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewScheduler_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Type.
        /// </summary>
        internal static string SchedulerWindow_glListViewScheduler_glvColumn5 {
            get {
                return ResourceManager.GetString("SchedulerWindow_glListViewScheduler_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone.
        /// </summary>
        internal static string SequentialConfirmationWindow_glacialListViewZones_glvColumn1 {
            get {
                return ResourceManager.GetString("SequentialConfirmationWindow_glacialListViewZones_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Set Type.
        /// </summary>
        internal static string SequentialConfirmationWindow_glacialListViewZones_glvColumn2 {
            get {
                return ResourceManager.GetString("SequentialConfirmationWindow_glacialListViewZones_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Set. S1.
        /// </summary>
        internal static string SequentialConfirmationWindow_glacialListViewZones_glvColumn3 {
            get {
                return ResourceManager.GetString("SequentialConfirmationWindow_glacialListViewZones_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Set. S2.
        /// </summary>
        internal static string SequentialConfirmationWindow_glacialListViewZones_glvColumn4 {
            get {
                return ResourceManager.GetString("SequentialConfirmationWindow_glacialListViewZones_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone.
        /// </summary>
        internal static string SoakTestWindow_glacialListViewZones_glvColumn1 {
            get {
                return ResourceManager.GetString("SoakTestWindow_glacialListViewZones_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Set Type.
        /// </summary>
        internal static string SoakTestWindow_glacialListViewZones_glvColumn2 {
            get {
                return ResourceManager.GetString("SoakTestWindow_glacialListViewZones_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Soak Test.
        /// </summary>
        internal static string SoakTestWindow_glacialListViewZones_glvColumn3 {
            get {
                return ResourceManager.GetString("SoakTestWindow_glacialListViewZones_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Device.
        /// </summary>
        internal static string SoundersWindow_glListViewSounders_glvColumn1 {
            get {
                return ResourceManager.GetString("SoundersWindow_glListViewSounders_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Connectivity.
        /// </summary>
        internal static string SoundersWindow_glListViewSounders_glvColumn2 {
            get {
                return ResourceManager.GetString("SoundersWindow_glListViewSounders_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a App.
        /// </summary>
        internal static string SoundersWindow_glListViewSounders_glvColumn3 {
            get {
                return ResourceManager.GetString("SoundersWindow_glListViewSounders_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Trouble.
        /// </summary>
        internal static string SoundersWindow_glListViewSounders_glvColumn4 {
            get {
                return ResourceManager.GetString("SoundersWindow_glListViewSounders_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Test.
        /// </summary>
        internal static string SoundersWindow_glListViewSounders_glvColumn5 {
            get {
                return ResourceManager.GetString("SoundersWindow_glListViewSounders_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Power.
        /// </summary>
        internal static string SoundersWindow_glListViewSounders_glvColumn6 {
            get {
                return ResourceManager.GetString("SoundersWindow_glListViewSounders_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Strobe.
        /// </summary>
        internal static string SoundersWindow_glListViewSounders_glvColumn7 {
            get {
                return ResourceManager.GetString("SoundersWindow_glListViewSounders_glvColumn7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Battery.
        /// </summary>
        internal static string SoundersWindow_glListViewSounders_glvColumn8 {
            get {
                return ResourceManager.GetString("SoundersWindow_glListViewSounders_glvColumn8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Output.
        /// </summary>
        internal static string StatusWindow_glacialListViewOutputsStatus_glvColumn1 {
            get {
                return ResourceManager.GetString("StatusWindow_glacialListViewOutputsStatus_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pulse.
        /// </summary>
        internal static string StatusWindow_glacialListViewOutputsStatus_glvColumn2 {
            get {
                return ResourceManager.GetString("StatusWindow_glacialListViewOutputsStatus_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Time.
        /// </summary>
        internal static string StatusWindow_glacialListViewOutputsStatus_glvColumn3 {
            get {
                return ResourceManager.GetString("StatusWindow_glacialListViewOutputsStatus_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Part #.
        /// </summary>
        internal static string StatusWindow_glacialListViewPartitions_glvColumn1 {
            get {
                return ResourceManager.GetString("StatusWindow_glacialListViewPartitions_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Status.
        /// </summary>
        internal static string StatusWindow_glacialListViewPartitions_glvColumn2 {
            get {
                return ResourceManager.GetString("StatusWindow_glacialListViewPartitions_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alarm Memory.
        /// </summary>
        internal static string StatusWindow_glacialListViewPartitions_glvColumn3 {
            get {
                return ResourceManager.GetString("StatusWindow_glacialListViewPartitions_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Trouble Name.
        /// </summary>
        internal static string StatusWindow_glacialTreeTroubles_gtlColumn1 {
            get {
                return ResourceManager.GetString("StatusWindow_glacialTreeTroubles_gtlColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Status.
        /// </summary>
        internal static string StatusWindow_glacialTreeTroubles_gtlColumn2 {
            get {
                return ResourceManager.GetString("StatusWindow_glacialTreeTroubles_gtlColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Part #.
        /// </summary>
        internal static string SystemParametersWindow_glacialListViewPartitions_glvColumn1 {
            get {
                return ResourceManager.GetString("SystemParametersWindow_glacialListViewPartitions_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Name.
        /// </summary>
        internal static string SystemParametersWindow_glacialListViewPartitions_glvColumn2 {
            get {
                return ResourceManager.GetString("SystemParametersWindow_glacialListViewPartitions_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Code.
        /// </summary>
        internal static string SystemParametersWindow_glacialListViewPartitions_glvColumn3 {
            get {
                return ResourceManager.GetString("SystemParametersWindow_glacialListViewPartitions_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a #.
        /// </summary>
        internal static string UDWindow_glacialListViewPhone_glvColumn1 {
            get {
                return ResourceManager.GetString("UDWindow_glacialListViewPhone_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Number.
        /// </summary>
        internal static string UDWindow_glacialListViewPhone_glvColumn2 {
            get {
                return ResourceManager.GetString("UDWindow_glacialListViewPhone_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a #.
        /// </summary>
        internal static string VacationsWindow_glacialListViewVacations_glvColumn1 {
            get {
                return ResourceManager.GetString("VacationsWindow_glacialListViewVacations_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Start.
        /// </summary>
        internal static string VacationsWindow_glacialListViewVacations_glvColumn2 {
            get {
                return ResourceManager.GetString("VacationsWindow_glacialListViewVacations_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a End.
        /// </summary>
        internal static string VacationsWindow_glacialListViewVacations_glvColumn3 {
            get {
                return ResourceManager.GetString("VacationsWindow_glacialListViewVacations_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Partition.
        /// </summary>
        internal static string VacationsWindow_glacialListViewVacations_glvColumn4 {
            get {
                return ResourceManager.GetString("VacationsWindow_glacialListViewVacations_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Application.
        /// </summary>
        internal static string VacationsWindow_glacialListViewVacations_glvColumn5 {
            get {
                return ResourceManager.GetString("VacationsWindow_glacialListViewVacations_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone.
        /// </summary>
        internal static string ZoneCrossingWindow_glacialListViewZones_glvColumn1 {
            get {
                return ResourceManager.GetString("ZoneCrossingWindow_glacialListViewZones_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Set Type.
        /// </summary>
        internal static string ZoneCrossingWindow_glacialListViewZones_glvColumn2 {
            get {
                return ResourceManager.GetString("ZoneCrossingWindow_glacialListViewZones_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Immediate.
        /// </summary>
        internal static string ZoneCrossingWindow_glacialListViewZones_glvColumn3 {
            get {
                return ResourceManager.GetString("ZoneCrossingWindow_glacialListViewZones_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Day.
        /// </summary>
        internal static string ZoneCrossingWindow_glacialListViewZones_glvColumn4 {
            get {
                return ResourceManager.GetString("ZoneCrossingWindow_glacialListViewZones_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Night.
        /// </summary>
        internal static string ZoneCrossingWindow_glacialListViewZones_glvColumn5 {
            get {
                return ResourceManager.GetString("ZoneCrossingWindow_glacialListViewZones_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zone.
        /// </summary>
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn1 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a #.
        /// </summary>
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn2 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Set Type.
        /// </summary>
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn3 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Immediate.
        /// </summary>
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn4 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Day.
        /// </summary>
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn5 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Night.
        /// </summary>
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn6 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Outdoor.
        /// </summary>
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn7 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Wireless.
        /// </summary>
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn8 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Type.
        /// </summary>
        internal static string ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn9 {
            get {
                return ResourceManager.GetString("ZonesExpandersWindow_glacialListViewZonesExpanders_glvColumn9", resourceCulture);
            }
        }
    }
}
