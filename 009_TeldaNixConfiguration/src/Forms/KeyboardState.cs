using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms
{
    /// <summary>
    /// Reads the toggle state of lock keys through Control.IsKeyLocked, which the Windows Forms of
    /// both .NET and Mono provide (the Win32 GetKeyState call is not there under Mono).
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
            // The Keys values are the virtual key codes, and IsKeyLocked reads the toggle bit.
            return Control.IsKeyLocked((Keys)vk);
        }
    }
}
