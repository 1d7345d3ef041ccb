using System;
using System.IO.Ports;
using System.Windows.Forms;
using CDLAppError;
using CDI.Common.Lib;
using ToolAppType = System.UInt32;
using Security.Cryptography.CDI.ErrorHandling;
using Security.Cryptography.CDI;
using Security.CDI.Algorithm;
using Microsoft.Win32;
#if WIN64
using RegistryAppType = Microsoft.Win32.RegistryView;
#else
using RegistryAppType = System.UInt32;
#endif
using Security.Cryptography.CDI.DataStruct;
using CDI.CDI_Comm_Lib;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using TeldaNix.Configuration.Common;
using LightSys.CDICommon;
using RIZCStartup;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using CDI.CDI_Comm_Lib.Sdi;
using CDI.CDI_Comm_Lib.Data.Ws.EchoData;
using CDI.CDI_Comm_Lib.ReprotFlow;
using CDI.Service.SdiReport;

namespace LightSysPlus
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        //Panel FS version support WmLost Report Code.
        private const decimal PanelFsVersionSupportWmLost = 3.00000000m;
        //Panel FS version       support Repeater supervision swap bits
        private const decimal PanelVersionSupportRepeater = 3.00000003m;
    }
}
