using System;
using System.Runtime.InteropServices;

namespace PMDesktop
{
    /// <summary>
    /// Holds Shell32 declarations describing a file object.
    /// </summary>
    public class Shell32
    {
        public Shell32()
        {
        }

        /// <summary>
        /// Matches the native MAX_PATH, the character length of the fixed display-name buffer
        /// below.
        /// </summary>
        public const int MAX_PATH = 260;

        /// <summary>
        /// This contains information about a file object.
        /// </summary>
        protected struct structSHFILEINFO
        {
            /// <summary>
            /// The HIcon of this file object.
            /// </summary>
            public IntPtr hIcon;
            /// <summary>
            /// Index value in the system image list.
            /// </summary>
            public Int16 iIcon;
            /// <summary>
            /// Attributes that are returned.
            /// </summary>
            public Int32 dwAttributes;
            /// <summary>
            /// The Display name of the file object.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
            public string szDisplayName;
            /// <summary>
            /// More information about the file object.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }
    }
}
