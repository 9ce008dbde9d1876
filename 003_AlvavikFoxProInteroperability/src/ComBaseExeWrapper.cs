/*
 * Extends the shared COM wrapper with user32.dll window calls for FoxPro servers that run out of
 * process. PrepareFoxProWindow finds the FoxPro window, links the COM server's thread input to the
 * calling thread, raises the window and then unlinks the threads; the server's thread id comes
 * from its NTHREADID property, read through Get.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Alvavik.FoxProInteroperability
{
    public class ComBaseExeWrapper : ComBaseWrapper
    {
        [DllImport("User32.dll")]
        public static extern int FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        public static extern int AttachThreadInput(int x, int y, int z);

        [DllImport("user32.dll")]
        public static extern int GetCurrentThreadId();

        [DllImport("user32.dll")]
        public static extern int SetWindowPos(IntPtr hwnd, IntPtr hWndInsertAfter, int x,
             int y, int cx, int cy, int wFlags);

        [DllImport("user32.dll")]
        public static extern int BringWindowToTop(IntPtr hwnd);

        /// <summary>
        /// Special insert-after handles that SetWindowPos takes for topmost and non-topmost
        /// placement.
        /// </summary>
        public IntPtr HWND_TOPMOST = new IntPtr(-1);
        public IntPtr HWND_NOTOPMOST = new IntPtr(-2);

        /// <summary>
        /// SetWindowPos flag that keeps the window's current size.
        /// </summary>
        public int SWP_NOSIZE = 0x0001;
        

        public ComBaseExeWrapper()
        {
        }

        protected override void BeforeInvokeMember()
        {
            base.BeforeInvokeMember();
        }

        /// <summary>
        /// The attach (last argument 1) and detach (0) calls bracket BringWindowToTop; Get throws
        /// FoxProInteropException if NTHREADID cannot be read.
        /// </summary>
        protected void PrepareFoxProWindow()
        {
            string lpClassName = "Microsoft Visual FoxPro";

            //Get the window object handle
            int hwnd = FindWindow(null, lpClassName);

            //set the thread id
            AttachThreadInput((int)Get("NTHREADID"), Thread.CurrentThread.ManagedThreadId, 1);

            //And bring it to the top of the windows stack
            BringWindowToTop((IntPtr)hwnd);

            AttachThreadInput((int)Get("NTHREADID"), Thread.CurrentThread.ManagedThreadId, 0);
        }
    }
}
