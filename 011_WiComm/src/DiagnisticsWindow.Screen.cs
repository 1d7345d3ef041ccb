using System;

namespace WiComm
{
    /// <summary>
    /// The events the Diagnistics screen raises beside the members it shares through ScreenWindow.
    /// </summary>
    public partial class DiagnisticsWindow
    {
        public event EventHandler Finished;
        public event EventHandler Canceled;
    }
}
