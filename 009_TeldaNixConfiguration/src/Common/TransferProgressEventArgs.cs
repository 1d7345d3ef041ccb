/*
 * Event data carrying one screen's transfer progress as two percentages: one for the current
 * bundle and one for the total.
 */
using System;

namespace TeldaNix.Configuration.Common
{
  public class TransferProgressEventArgs : EventArgs
  {
    public Guid ScreenId;
    public int BundlePercent;
    public int TotalPercent;
    public TransferProgressEventArgs(Guid ScreenId, int BundlePercent, int TotalPercent)
    {
      this.ScreenId = ScreenId;
      this.BundlePercent = BundlePercent;
      this.TotalPercent = TotalPercent;
    }
  }
}
