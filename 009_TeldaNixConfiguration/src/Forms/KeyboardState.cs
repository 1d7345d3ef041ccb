using System.Runtime.InteropServices;

namespace TeldaNix.Configuration.Forms
{
    /// <summary>
    /// Reads the toggle state of lock keys through the Win32 GetKeyState call. The result reflects
    /// the keyboard state as seen by the calling thread's message queue.
    /// </summary>
    public class KeyboardState
    {
        /// <summary>
        /// Virtual Key Code (from WINDOWS.H)
        /// </summary>
        private const int VK_CAPITAL = 0x14;
        private const int VK_INSERT = 0x2D;
        private const int VK_NUMLOCK = 0x90;
        private const int VK_SCROLL = 0x91;

        [DllImport("user32.dll", EntryPoint = "GetKeyState", ExactSpelling = true, CharSet = CharSet.Auto)]
        private static extern short GetKeyState(int keyCode);

        public static bool CapsLockState()
        {
            return KeyState(VK_CAPITAL);
        }

        public static bool InsertState()
        {
            return KeyState(VK_INSERT);
        }


        public static bool NumLockState()
        {
            return KeyState(VK_NUMLOCK);
        }

        public static bool ScrollLockState()
        {
            return KeyState(VK_SCROLL);
        }


        /// <summary>
        /// Get the state value of the key
        /// </summary>
        /// <param name="vk">Virtual Key Code</param>
        private static bool KeyState(int vk)
        {
            // 1 and -127 are the values with the toggle bit set; 0 and -128 are the values without
            // it. Any other value yields false.
            int KeyVal = GetKeyState(vk);
            bool retval = false;

            switch (KeyVal)
            {
                case -128:
                case 0:
                    retval = false;
                    break;
                case 1:
                case -127:
                    retval = true;
                    break;
            }

            return retval;
        }
    }
}
