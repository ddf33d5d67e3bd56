/*
 * Declares a P/Invoke binding to the Win32 CreateFile function that returns the opened handle as a
 * SafeFileHandle, which closes it when disposed or finalized.
 */
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace ValdaNor
{
    #region System

    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static class SafeNativeMethods
    {
        /// <summary>
        /// SetLastError lets callers read the failure code through Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true, ThrowOnUnmappableChar = true)]
        internal static extern SafeFileHandle CreateFile(
            string lpFileName, int dwDesiredAccess, int dwShareMode,
            System.IntPtr securityAttrs, int dwCreationDisposition,
            int dwFlagsAndAttributes, System.IntPtr hTemplateFile);
    }

    #endregion System
}
