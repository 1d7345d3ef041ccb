// Stand-in for the InputSimulator library (namespace WindowsInput), which no registry here serves:
// only the members the parts call. The library puts key strokes into the operating system's input
// queue; this stand-in has no such queue to reach and sends nothing.
namespace WindowsInput
{
    public enum VirtualKeyCode
    {
        F1 = 0x70,
    }

    public static class InputSimulator
    {
        public static void SimulateKeyDown(VirtualKeyCode keyCode)
        {
        }

        public static void SimulateKeyPress(VirtualKeyCode keyCode)
        {
        }
    }
}
