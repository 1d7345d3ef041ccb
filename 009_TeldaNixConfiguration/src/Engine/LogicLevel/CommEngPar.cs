namespace TeldaNix.Configuration.Engine.LogicLevel
{
    /// <summary>
    /// Buffer limits from the device specification, kept as the text read. A limit the
    /// specification leaves out stays null, which converts to 0.
    /// </summary>
    public class CommEngPar
    {
        public string DeviceBuffSize;
        public string DirectBuffersAmount;
        public string PSTNBuffersAmount;
        public string GSMBuffersAmount;
        public string IPBuffersAmount;
        public string GPRSBuffersAmount;
        public string CloudBuffersAmount;
    }
}
