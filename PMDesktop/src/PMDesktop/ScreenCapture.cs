/*
 * Copies the current on-screen pixels of one window, including its title bar and borders, into a
 * managed Image. CaptureWindow gets the window's device context and bounds through user32, copies
 * the pixels into a compatible memory bitmap with the gdi32 BitBlt call, and then turns that
 * bitmap into an Image. Each native handle it obtains is released or deleted before it returns,
 * and the returned Image belongs to the caller.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace PMDesktop
{
    /// <summary>
    /// Class for capturing an individual window
    /// </summary>
    public class ScreenCapture
    {
        #region Window and DC API declarations

        /// <summary>
        /// Keeps the user32 imports private to this class.
        /// </summary>
        private class User32Methods
        {
            [DllImport("user32.dll")]
            public static extern IntPtr GetDesktopWindow();

            /// <summary>
            /// Sequential layout matches the native RECT of four 32-bit ints in Left, Top, Right,
            /// Bottom order, which GetWindowRect fills in by reference.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            public struct WindowRect
            {
                internal int Left;
                internal int Top;
                internal int Right;
                internal int Bottom;
            }

            /// <summary>
            /// Returns a DC covering the whole window, non-client area included, and it must be
            /// given back with ReleaseDC.
            /// </summary>
            [DllImport("user32.dll")]
            public static extern IntPtr GetWindowDC(IntPtr ptr);

            [DllImport("user32.dll")]
            public static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDc);

            /// <summary>
            /// Gives the window bounds in screen coordinates.
            /// </summary>
            [DllImport("user32.dll")]
            public static extern IntPtr GetWindowRect(IntPtr hWnd, ref WindowRect rect);
        }

        #endregion

        #region GDI32 API declarations

        /// <summary>
        /// gdi32 imports for memory DCs, bitmaps and block transfers, also private to this class.
        /// </summary>
        private class Gdi32Methods
        {
            [DllImport("gdi32.dll")]
            public static extern bool BitBlt(IntPtr hdcDest, int xDest, int yDest, int wDest, int hDest, IntPtr hdcSource, int xSrc, int ySrc, int RasterOp);

            [DllImport("gdi32.dll")]
            public static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth, int nHeight);

            [DllImport("gdi32.dll")]
            public static extern IntPtr CreateCompatibleDC(IntPtr hdc);

            [DllImport("gdi32.dll")]
            public static extern bool DeleteDC(IntPtr hdc);

            [DllImport("gdi32.dll")]
            public static extern bool DeleteObject(IntPtr hObject);

            [DllImport("gdi32.dll")]
            public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

            /// <summary>
            /// Raster operation that copies source pixels straight to the destination.
            /// </summary>
            internal const int SrcCopy = 0x00CC0020;
        }

        #endregion

        public ScreenCapture()
        {
        }
        /// <summary>
        /// Captures a screen shot of a specific window
        /// </summary>
        /// <param name="handle"></param>
        /// <returns>Image</returns>
        public Image CaptureWindow(IntPtr handle)
        {
            // grab the window DC
            IntPtr hdcSrc = User32Methods.GetWindowDC(handle);
            User32Methods.WindowRect windowRect = new User32Methods.WindowRect();
            
            // get the size
            User32Methods.GetWindowRect(handle, ref windowRect);
            // Right and Bottom are exclusive edges, so the differences give the size: a window
            // running from x 100 to x 900 is 800 pixels wide.
            int width = windowRect.Right - windowRect.Left;
            int height = windowRect.Bottom - windowRect.Top;

            // create a device context we can copy to
            IntPtr hdcDest = Gdi32Methods.CreateCompatibleDC(hdcSrc);
            
            // create a bitmap we can copy it to
            IntPtr hBitmap = Gdi32Methods.CreateCompatibleBitmap(hdcSrc, width, height);
            
            // select the bitmap object
            IntPtr hOld = Gdi32Methods.SelectObject(hdcDest, hBitmap);
            
            // bitblt over
            Gdi32Methods.BitBlt(hdcDest, 0, 0, width, height, hdcSrc, 0, 0, Gdi32Methods.SrcCopy);
            
            // restore selection
            Gdi32Methods.SelectObject(hdcDest, hOld);
            
            // clean up 
            Gdi32Methods.DeleteDC(hdcDest);
            // The source DC is handed back only after BitBlt has read from it. hBitmap was
            // deselected from the memory DC before that DC was deleted, which leaves the bitmap
            // free to convert.
            User32Methods.ReleaseDC(handle, hdcSrc);
            
            // get a .NET image object for it
            Image img = Image.FromHbitmap(hBitmap);
            // free up the Bitmap object
            Gdi32Methods.DeleteObject(hBitmap);

            // Image.FromHbitmap copies the pixels, which is why hBitmap can be deleted before
            // returning. The caller owns img and should dispose it.
            return img;
        }
    }
}
