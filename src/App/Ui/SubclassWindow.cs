using System;
using System.Windows.Forms;

namespace App.Ui
{
    /// <summary>
    /// Attaches to an existing window handle. While SubClassed is true, every message goes to
    /// SubClassedWndProc first.
    /// </summary>
    class SubclassWindow : NativeWindow
    {
        public delegate int WndProcHandler(ref Message m);
        public event WndProcHandler SubClassedWndProc;

        private bool IsSubClassed = false;

        public SubclassWindow(IntPtr Handle, bool bIsSubClassed)
        {
            AssignHandle(Handle);
            IsSubClassed = bIsSubClassed;
        }

        public bool SubClassed
        {
            get { return IsSubClassed; }
            set { IsSubClassed = value; }
        }

        protected override void WndProc(ref Message msg)
        {
            if (IsSubClassed)
            {
                // A non-zero handler result consumes the message. Zero, or no handler, passes it
                // on to the original procedure.
                if (InvokeHandler(ref msg) != 0) return;
            }

            // Weitergabe WndProc
            base.WndProc(ref msg);
        }

        /// <summary>
        ///  Ruft die ursprüngliche WndProc auf
        /// </summary>
        /// <param name="msg"></param>

        public void CallBaseWndProc(ref Message msg)
        {
            // Lets a handler forward a message itself before it returns non-zero.
            base.WndProc(ref msg);
        }

        /// <summary>
        ///  Extrahiert den High-Word Teil des Parameters
        /// </summary>
        /// <param name="w"></param>
        /// <returns></returns>

        public int GetHighWord(int w)
        {
            // Example: 0x00050003 gives 5. The mask removes the sign-extended bits of negative
            // values.
            return w >> 16 & 65535;
        }

        /// <summary>
        ///  Extrahiert den Low-Word Teil des Parameters
        /// </summary>
        /// <param name="w"></param>
        /// <returns></returns>

        public int GetLowWord(int w)
        {
            // Example: 0x00050003 gives 3.
            return w & 65535;
        }

        /// <summary>
        ///  Die Funktion fügt zwei 16-Bit-Integerwerte verlustfrei zu einem 32-Bit-Wert zusammen (zu 
        ///  einem Hexwert).
        /// </summary>
        /// <param name="low"></param>
        /// <param name="high"></param>
        /// <returns></returns>

        public int MakeLParam(int low, int high)
        {
            // Only low is masked, so high must fit in 16 bits. MakeLParam(3, 5) gives 0x00050003.
            return high << 16 | low & 65535;
        }

        /// <summary>
        ///  Fügt zwei 16-Bit-Integerwerte zu einem Zeiger-Parameter zusammen
        /// </summary>
        /// <param name="low"></param>
        /// <param name="high"></param>
        /// <returns></returns>

        public IntPtr MakeLParamPointer(int low, int high)
        {
            // Same value as MakeLParam, returned as IntPtr.
            return (IntPtr)(high << 16 | low & 65535);
        }

        private int InvokeHandler(ref Message msg)
        {
            // Rueckruffunktionen der jeweiligen Klassen
            if (SubClassedWndProc != null)
            {
                return SubClassedWndProc(ref msg);
            }
            return 0;
        }
    }
}
