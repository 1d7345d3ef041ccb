using System;
using System.IO.Ports;
using System.Windows.Forms;
using ToolAppType = System.UInt32;
using Microsoft.Win32;
#if WIN64
using RegistryAppType = Microsoft.Win32.RegistryView;
#else
using RegistryAppType = System.UInt32;
#endif
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;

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
