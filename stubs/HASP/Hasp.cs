// Stand-in for the Aladdin HASP licence-dongle API (Aladdin.HASP). No dongle is ever found:
// every call that needs the key answers HaspStatus.HaspNotFound, so no licence check passes.
using System;

namespace Aladdin.HASP
{
    public enum HaspStatus
    {
        StatusOk = 0,
        HaspNotFound = 7
    }

    public enum HaspFiles
    {
        Main,
        License
    }

    public class HaspFeature
    {
        public int ProgNum { get; private set; }

        private HaspFeature(int progNum)
        {
            ProgNum = progNum;
        }

        public static HaspFeature FromProgNum(int progNum)
        {
            return new HaspFeature(progNum);
        }
    }

    public class HaspFile
    {
        public bool IsLoggedIn()
        {
            return false;
        }

        public HaspStatus Read(byte[] buffer, int offset, int length)
        {
            return HaspStatus.HaspNotFound;
        }

        public HaspStatus Write(byte[] buffer, int offset, int length)
        {
            return HaspStatus.HaspNotFound;
        }
    }

    public class Hasp : IDisposable
    {
        public const string SessionInfo = "<haspformat format=\"sessioninfo\"/>";
        public const string KeyInfo = "<haspformat format=\"keyinfo\"/>";
        public const string UpdateInfo = "<haspformat format=\"updateinfo\"/>";

        private readonly HaspFeature _feature;

        public Hasp(HaspFeature feature)
        {
            _feature = feature;
        }

        public HaspStatus Login(byte[] vendorCode)
        {
            return HaspStatus.HaspNotFound;
        }

        public HaspStatus Logout()
        {
            return HaspStatus.HaspNotFound;
        }

        public HaspFile GetFile(HaspFiles file)
        {
            return new HaspFile();
        }

        public HaspStatus GetRtc(ref DateTime time)
        {
            return HaspStatus.HaspNotFound;
        }

        public HaspStatus GetSessionInfo(string format, ref string info)
        {
            return HaspStatus.HaspNotFound;
        }

        public HaspStatus Encrypt(byte[] data)
        {
            return HaspStatus.HaspNotFound;
        }

        public HaspStatus Decrypt(byte[] data)
        {
            return HaspStatus.HaspNotFound;
        }

        public void Dispose()
        {
        }
    }
}
