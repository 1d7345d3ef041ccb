namespace WiCommPro
{
    partial class DiagnisticsWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen
    {
    }
}
