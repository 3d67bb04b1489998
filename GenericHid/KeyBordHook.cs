/*
 * Installs a keyboard hook on the calling thread and records up to three key presses, with the
 * delay before each, as a short key combination. Start creates the delegate and hook and clears
 * the record list, and the system then calls KeyboardHookProc for keyboard messages of that thread
 * until Stop removes the hook. The hook handle is static, so at most one hook is installed through
 * this class at a time. A second Start while a hook is active only resets that instance's recorded
 * keys.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Windows.Forms;

namespace GenericHid
{
    public class KeyBordHook
    {
        #region DLL
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern int SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hInstance, int threadId);
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern bool UnhookWindowsHookEx(int idHook);
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern int CallNextHookEx(int idHook, int nCode, int wParam, IntPtr lParam);

        [DllImport("user32", EntryPoint = "ToAscii")]
        public static extern int ToAscii(int uVirtKey, int uScanCode, byte[] lpbKeyState, byte[] lpwTransKey, int fuState);
        [DllImport("user32", EntryPoint = "GetKeyboardState")]
        public static extern int GetKeyboardState(byte[] pbKeyState);
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr GetModuleHandle(string lpModuleName);
        [DllImport("kernel32.dll")]
        private static extern int GetCurrentThreadId();
 
        public delegate int HookProc(int nCode, int wParam, IntPtr lParam);
        const int WM_KEYDOWN = 0x100;
        const int WM_KEYUP = 0x101;
        const int WM_SYSKEYDOWN = 0x104;
        const int WM_SYSKEYUP = 0x105;
        /// <summary>
        /// WH_KEYBOARD_LL is declared, but Start installs WH_KEYBOARD, which only sees messages for
        /// the current thread.
        /// </summary>
        public const int WH_KEYBOARD_LL = 13;
        public const int WH_KEYBOARD = 2;

        #endregion

        [StructLayout(LayoutKind.Sequential)]
        public class KeyboardHookStruct
        {
            public int vkCode;
            public int scanCode;
            public int flags;
            public int time;
            public int dwExtraInfo;
        }
        /// <summary>
        /// Static handle, where 0 means no hook is installed; Start and Stop test it to avoid
        /// installing or removing twice.
        /// </summary>
        private static int hKeyboardHook = 0;
        /// <summary>
        /// keyPre holds the time of the previous recorded press, used to compute the delay of the
        /// next one.
        /// </summary>
        private DateTime keyNow; private DateTime keyPre = DateTime.Now;
        private Keys keyData = Keys.None;
        private ArrayList hkKeyRecordList = new ArrayList();//记录数组

        #region KeyBordHook事件
        public event System.Windows.Forms.KeyEventHandler OnKeyDownEvent;
        public event System.Windows.Forms.KeyEventHandler OnKeyUpEvent;
        public event System.Windows.Forms.KeyPressEventHandler OnKeyPressEvent;
        /// <summary>
        /// Kept in a field so the delegate passed to SetWindowsHookEx stays referenced and is not
        /// collected while native code still calls it.
        /// </summary>
        private KeyBordHook.HookProc KeyboardHookProcedure;


        #endregion
        public KeyBordHook()
        {
        }

        ~KeyBordHook()
        {
        }

        public void Start()
        {
            // install Keyboard hook
            hkKeyRecordList.Clear();
            keyData = Keys.None;
            if (hKeyboardHook == 0)
            {
                try
                {
                    KeyboardHookProcedure = new KeyBordHook.HookProc(KeyboardHookProc);
                    // A null module handle with the current thread id scopes the hook to this
                    // thread; a return of 0 leaves hKeyboardHook at 0, so a later Start tries
                    // again.
                    hKeyboardHook = SetWindowsHookEx(WH_KEYBOARD, KeyboardHookProcedure,
                    System.IntPtr.Zero, GetCurrentThreadId());
                }
                catch (Exception ex)
                {
                }
            }
        }

        public void Stop()
        {
            bool retKeyboard = true;
            try
            {
                if (hKeyboardHook != 0)
                {
                    retKeyboard = UnhookWindowsHookEx(hKeyboardHook);
                    // The handle is reset even when unhooking fails, and the exception raised
                    // below is absorbed by the catch, so Stop always returns normally.
                    hKeyboardHook = 0;
                }
                if (!retKeyboard) throw (new Exception("UnhookWindowsHookEx failed."));
            }
            catch (Exception ex)
            {
            }
        }

        private int KeyboardHookProc(int nCode, int wParam, IntPtr lParam)
        {
            string strNext = "";
            KeyRecord hkKeyNow = new KeyRecord();
            try
            {
                // Once three keys are recorded, further presses pass through unrecorded until
                // Start clears the list.
                if ((nCode >= 0) && (hkKeyRecordList.Count < 3))
                {
                    // For WH_KEYBOARD, lParam bit 31 is the transition state, and 0 means the key
                    // is going down, so key-up messages are not recorded.
                    if (((long)lParam & 0x80000000) == 0)
                    {
                        // Bit 24 of lParam marks an extended key, such as the right-hand Ctrl or
                        // Alt.
                        if (((long)lParam & 0x1000000) == 0x1000000)
                        {
                            hkKeyNow.extKey = true;
                        }
                        else
                        {
                            hkKeyNow.extKey = false;
                        }
                        hkKeyNow.vCode = wParam;
                        if (hkKeyRecordList.Count > 0) { strNext = "+"; } else { strNext = ""; }
                        // Entries after the first get a leading plus, e.g. Ctrl then A records
                        // "ControlKey" and "+A".
                        hkKeyNow.vKName = strNext + ((Keys)wParam).ToString();
                        keyNow = DateTime.Now;
                        long elapsedTicks = keyNow.Ticks - keyPre.Ticks;
                        keyPre = keyNow;
                        hkKeyNow.downUp = true;
                        // DateTime ticks are 100 ns, so dividing by 10000 gives milliseconds, e.g.
                        // 2,500,000 ticks becomes 250.
                        hkKeyNow.sleeptime = Convert.ToInt32(elapsedTicks / 10000);
                        hkKeyRecordList.Add(hkKeyNow);
                        // 5,000,000 ticks is half a second, so keyData takes the new key when it
                        // differs or follows a pause longer than that.
                        if (((int)keyData != wParam) || (elapsedTicks > 5000000))
                        {
                            keyData = (Keys)wParam;
                        }
                    }
                }
                // Passing every message on, whether recorded or not, keeps other hooks and normal
                // keyboard input working.
                return CallNextHookEx(hKeyboardHook, nCode, wParam, lParam);
            }
            catch (Exception e)
            {
                // Even when recording throws, the message is still forwarded down the hook chain.
                return CallNextHookEx(hKeyboardHook, nCode, wParam, lParam);
            }
        }

    }
}
