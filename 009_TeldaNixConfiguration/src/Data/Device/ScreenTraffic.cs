/*
 * Holds four traffic direction flags (single and multiple send and receive) plus a
 * SaveAsCopyClient flag, all starting true. All is true only when all four direction flags are
 * set; None clears those four but leaves SaveAsCopyClient untouched.
 */
namespace TeldaNix.Configuration.Data.Device
{
    public class ScreenTraffic
	{
		public bool SingleSend;
		public bool SingleReceive;
		public bool MultipleSend;
		public bool MultipleReceive;
		
		public bool SaveAsCopyClient { get; set; }
		
		public ScreenTraffic()
		{
			 SingleSend     = true;
			 SingleReceive  = true;
			 MultipleSend   = true;
			 MultipleReceive= true;
			 SaveAsCopyClient = true;
		}
		
		public bool All
		{
			get
			{
				return this.SingleSend && this.SingleReceive && this.MultipleSend && this.MultipleReceive;
			}
		}
		
		public void None()
		{
			this.SingleSend     = false;
			this.SingleReceive  = false;
			this.MultipleSend   = false;
			this.MultipleReceive= false;
		}
	}
}
