/*
 * Mirrors the Win32 QUERY_SERVICE_CONFIG layout so a service's configuration can be marshaled from
 * native memory, with each string member read as an ANSI character pointer.
 */
using System.Runtime.InteropServices;

namespace SelviVex.Win.Updater
{
    /// <summary>
    /// Winapi structs used by updater
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    struct QUERY_SERVICE_CONFIG
    {
        /// <summary>
        /// Sequential layout means declaration order must match the native struct; moving any field
        /// shifts every later offset.
        /// </summary>
        public int dwServiceType;
        public int dwStartType;
        public int dwErrorControl;
        /// <summary>
        /// LPStr marshals a null-terminated ANSI string pointer into a managed string.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpBinaryPathName;
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpLoadOrderGroup;
        public int dwTagId;
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpDependencies;
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpServiceStartName;
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpDisplayName;

    }
}
