using TeldaNix.Configuration.Data.Device;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    /// <summary>
    /// What RemoveUnUsecommandsThreadMethod takes as its one thread argument: the bundle, the
    /// map of ids in use ('1') and free ('0'), counted from 1, and the screen name.
    /// </summary>
    public class RemoveUnUseCommandInput
    {
        public Bundle Bund;
        public string FreeMap;
        public string ScreenName;
    }
}
