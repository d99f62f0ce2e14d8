// Stand-in for Managed DirectX's Microsoft.DirectX.DirectInput, which is Windows-only and can't load
// under Mono. It holds only what DITools calls. The keyboard device reads the real key state of the
// X server (XQueryKeymap through libX11), so keys are seen while the panel is in the background or
// in the tray; key values are DirectInput's key codes (PC scan codes). No game controller can be
// attached on these machines: Manager.GetDevices lists none.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Microsoft.DirectX.DirectInput
{
    public enum DeviceClass { GameControl }

    public enum EnumDevicesFlags { AttachedOnly }

    [Flags]
    public enum CooperativeLevelFlags { NonExclusive = 1, Background = 2 }

    public static class SystemGuid
    {
        public static readonly Guid Keyboard = Guid.NewGuid();
    }

    public struct DeviceInstance
    {
        public Guid InstanceGuid;
    }

    public struct JoystickState
    {
        byte[] buttons;
        public byte[] GetButtons() { return buttons; }
    }

    public class InputLostException : Exception
    {
    }

    public static class Manager
    {
        public static List<DeviceInstance> GetDevices(DeviceClass deviceClass, EnumDevicesFlags flags)
        {
            return new List<DeviceInstance>();
        }
    }

    public class Device : IDisposable
    {
        [DllImport("libX11.so.6")]
        static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")]
        static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11.so.6")]
        static extern int XQueryKeymap(IntPtr display, byte[] keys);

        // X keycodes whose DirectInput code is not the keycode less 8
        static readonly Dictionary<int, Key> Extended = new Dictionary<int, Key>
        {
            { 111, Key.UpArrow }, { 113, Key.LeftArrow }, { 114, Key.RightArrow }, { 116, Key.DownArrow },
            { 106, Key.NumPadSlash }, { 125, Key.NumPadEquals }, { 93, Key.Kanji }, { 132, Key.Yen },
        };

        IntPtr display;

        public Device(Guid guid)
        {
            if (guid != SystemGuid.Keyboard) throw new InputLostException();
        }

        public void SetCooperativeLevel(Control owner, CooperativeLevelFlags flags)
        {
        }

        public void Acquire()
        {
            if (display == IntPtr.Zero) display = XOpenDisplay(IntPtr.Zero);
            if (display == IntPtr.Zero) throw new InputLostException();
        }

        public Key[] GetPressedKeys()
        {
            byte[] keys = new byte[32];
            XQueryKeymap(display, keys);
            List<Key> pressed = new List<Key>();
            for (int code = 8; code < 256; code++)
            {
                if ((keys[code / 8] & (1 << (code % 8))) == 0) continue;
                Key key;
                if (code - 8 <= 0x58) pressed.Add((Key)(code - 8));
                else if (Extended.TryGetValue(code, out key)) pressed.Add(key);
            }
            return pressed.ToArray();
        }

        public JoystickState CurrentJoystickState
        {
            get { throw new InputLostException(); }
        }

        public void Dispose()
        {
            if (display != IntPtr.Zero) XCloseDisplay(display);
            display = IntPtr.Zero;
        }
    }

    public enum Key
    {
        Escape = 0x01, D1 = 0x02, D2 = 0x03, D3 = 0x04, D4 = 0x05, D5 = 0x06, D6 = 0x07, D7 = 0x08,
        D8 = 0x09, D9 = 0x0A, D0 = 0x0B, Minus = 0x0C, Equals = 0x0D,
        Q = 0x10, W = 0x11, E = 0x12, R = 0x13, T = 0x14, Y = 0x15, U = 0x16, I = 0x17, O = 0x18, P = 0x19,
        LeftBracket = 0x1A, RightBracket = 0x1B,
        A = 0x1E, S = 0x1F, D = 0x20, F = 0x21, G = 0x22, H = 0x23, J = 0x24, K = 0x25, L = 0x26,
        SemiColon = 0x27,
        Z = 0x2C, X = 0x2D, C = 0x2E, V = 0x2F, B = 0x30, N = 0x31, M = 0x32,
        Comma = 0x33, Period = 0x34, Slash = 0x35, NumPadStar = 0x37, Capital = 0x3A, Numlock = 0x45,
        NumPadMinus = 0x4A, NumPadPlus = 0x4E, NumPadPeriod = 0x53,
        Yen = 0x7D, NumPadEquals = 0x8D, Circumflex = 0x90, AT = 0x91, Colon = 0x92, Kanji = 0x94,
        NumPadSlash = 0xB5, UpArrow = 0xC8, LeftArrow = 0xCB, RightArrow = 0xCD, DownArrow = 0xD0,
    }
}
