/*
 * Lazily decodes a fixed set of images and one icon from in-memory byte arrays and caches each
 * result in a static field. Every image property follows the same path: on first access it wraps
 * its byte array in a MemoryStream, decodes it, copies the decoded picture into a new Bitmap,
 * stores that copy and returns it, then returns the stored copy on later calls. The icon property
 * follows the same path but builds the Icon straight from the stream. Each byte array and its
 * cache field are matched by name, so the only order required is that the byte arrays hold data
 * before a property is read.
 */
namespace DeployLX.Licensing.v3 {
    internal sealed partial class EmbeddedImages {
        /// <summary>
        /// Cache slots read by the matching property; null means not yet decoded. They are internal
        /// and writable, so setting one back to null makes the next property read decode again, and
        /// assigning an image makes the property return that image without decoding.
        /// </summary>
        internal static System.Drawing.Image CachedImage01;
        internal static System.Drawing.Image CachedImage02;
        internal static System.Drawing.Image CachedImage03;
        internal static System.Drawing.Image CachedImage04;
        internal static System.Drawing.Image CachedImage05;
        internal static System.Drawing.Image CachedImage06;
        internal static System.Drawing.Image CachedImage07;
        internal static System.Drawing.Image CachedImage08;
        internal static System.Drawing.Image CachedImage09;
        internal static System.Drawing.Image CachedImage10;
        internal static System.Drawing.Image CachedImage11;
        internal static System.Drawing.Image CachedImage12;
        internal static System.Drawing.Image CachedImage13;
        /// <summary>
        /// Cache slot for the Icon property, typed as Icon rather than Image because it is built
        /// with the Icon constructor instead of being copied into a Bitmap.
        /// </summary>
        internal static System.Drawing.Icon CachedIcon;
        internal static System.Drawing.Image CachedImage15;
        internal static System.Drawing.Image CachedImage16;
        /// <summary>
        /// Encoded source data for each image. Because they are static readonly, they can only be
        /// assigned in a static field initializer or static constructor of this type, and nothing
        /// here changes their contents.
        /// </summary>
        internal static readonly byte[] ImageBytes01;
        internal static readonly byte[] ImageBytes02;
        internal static readonly byte[] ImageBytes03;
        internal static readonly byte[] ImageBytes04;
        internal static readonly byte[] ImageBytes05;
        internal static readonly byte[] ImageBytes06;
        internal static readonly byte[] ImageBytes07;
        internal static readonly byte[] ImageBytes08;
        internal static readonly byte[] ImageBytes09;
        internal static readonly byte[] ImageBytes10;
        internal static readonly byte[] ImageBytes11;
        internal static readonly byte[] ImageBytes12;
        internal static readonly byte[] ImageBytes13;
        /// <summary>
        /// Encoded source data for the Icon property, passed to the Icon constructor rather than to
        /// Image.FromStream.
        /// </summary>
        internal static readonly byte[] IconBytes;
        internal static readonly byte[] ImageBytes15;
        internal static readonly byte[] ImageBytes16;
        public static System.Drawing.Image Image01 {
            get {
                // The null check is the only guard, so the decode work runs on the first read and
                // on any later read after the slot has been reset to null.
                if (CachedImage01 == null) {
                    // A null ImageBytes01 makes the MemoryStream constructor throw
                    // ArgumentNullException, and data that is not a supported image format makes
                    // FromStream throw. In both cases the cache stays null, so the next read tries
                    // again.
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream(ImageBytes01)) {
                        // GDI+ needs the source stream to stay open for as long as an image loaded
                        // by FromStream is in use, but this stream is disposed when the using
                        // block ends.
                        System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                        // Copying into a new Bitmap of the same pixel size gives an image that no
                        // longer depends on the stream, so it stays usable after disposal; for
                        // example, a 16 by 16 source gives a 16 by 16 copy.
                        CachedImage01 = new System.Drawing.Bitmap(image, image.Size);
                    }
                }
                // Every read after the first returns this same Bitmap instance, so a caller that
                // disposes or changes it affects every other user of Image01.
                return CachedImage01;
            }
        }
        /// <summary>
        /// Same lazy decode, copy and cache steps as Image01, using ImageBytes02 and CachedImage02;
        /// the properties through Image13 repeat this pattern for their own numbered pair.
        /// </summary>
        public static System.Drawing.Image Image02 {
            get {
                if (CachedImage02 == null) {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream(ImageBytes02)) {
                        System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                        CachedImage02 = new System.Drawing.Bitmap(image, image.Size);
                    }
                }
                return CachedImage02;
            }
        }
        public static System.Drawing.Image Image03 {
            get {
                if (CachedImage03 == null) {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream(ImageBytes03)) {
                        System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                        CachedImage03 = new System.Drawing.Bitmap(image, image.Size);
                    }
                }
                return CachedImage03;
            }
        }
        public static System.Drawing.Image Image04 {
            get {
                if (CachedImage04 == null) {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream(ImageBytes04)) {
                        System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                        CachedImage04 = new System.Drawing.Bitmap(image, image.Size);
                    }
                }
                return CachedImage04;
            }
        }
        public static System.Drawing.Image Image05 {
            get {
                if (CachedImage05 == null) {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream(ImageBytes05)) {
                        System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                        CachedImage05 = new System.Drawing.Bitmap(image, image.Size);
                    }
                }
                return CachedImage05;
            }
        }
        public static System.Drawing.Image Image06 {
            get {
                if (CachedImage06 == null) {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream(ImageBytes06)) {
                        System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                        CachedImage06 = new System.Drawing.Bitmap(image, image.Size);
                    }
                }
                return CachedImage06;
            }
        }
        public static System.Drawing.Image Image07 {
            get {
                if (CachedImage07 == null) {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream(ImageBytes07)) {
                        System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                        CachedImage07 = new System.Drawing.Bitmap(image, image.Size);
                    }
                }
                return CachedImage07;
            }
        }
        public static System.Drawing.Image Image08 {
            get {
                if (CachedImage08 == null) {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream(ImageBytes08)) {
                        System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                        CachedImage08 = new System.Drawing.Bitmap(image, image.Size);
                    }
                }
                return CachedImage08;
            }
        }
        public static System.Drawing.Image Image09 {
            get {
                if (CachedImage09 == null) {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream(ImageBytes09)) {
                        System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                        CachedImage09 = new System.Drawing.Bitmap(image, image.Size);
                    }
                }
                return CachedImage09;
            }
        }
        public static System.Drawing.Image Image10 {
            get {
                if (CachedImage10 == null) {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream(ImageBytes10)) {
                        System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                        CachedImage10 = new System.Drawing.Bitmap(image, image.Size);
                    }
                }
                return CachedImage10;
            }
        }
        public static System.Drawing.Image Image11 {
            get {
                if (CachedImage11 == null) {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream(ImageBytes11)) {
                        System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                        CachedImage11 = new System.Drawing.Bitmap(image, image.Size);
                    }
                }
                return CachedImage11;
            }
        }
        public static System.Drawing.Image Image12 {
            get {
                if (CachedImage12 == null) {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream(ImageBytes12)) {
                        System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                        CachedImage12 = new System.Drawing.Bitmap(image, image.Size);
                    }
                }
                return CachedImage12;
            }
        }
        /// <summary>
        /// Last of the consecutively numbered image properties before the icon; it uses
        /// ImageBytes13 and CachedImage13.
        /// </summary>
        public static System.Drawing.Image Image13 {
            get {
                if (CachedImage13 == null) {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream(ImageBytes13)) {
                        System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                        CachedImage13 = new System.Drawing.Bitmap(image, image.Size);
                    }
                }
                return CachedImage13;
            }
        }
        /// <summary>
        /// Unlike the image properties, this one returns an Icon built directly from IconBytes,
        /// with no Bitmap copy step.
        /// </summary>
        public static System.Drawing.Icon Icon {
            get {
                if (CachedIcon == null) {
                    // A null IconBytes makes the MemoryStream constructor throw here, leaving
                    // CachedIcon null so that a later read tries again.
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream(IconBytes)) {
                        // The Icon is stored as built from the stream, and this same instance is
                        // returned on every later read.
                        CachedIcon = new System.Drawing.Icon(stream);
                    }
                }
                return CachedIcon;
            }
        }
        /// <summary>
        /// Same decode, copy and cache steps as Image01, using ImageBytes15 and CachedImage15.
        /// </summary>
        public static System.Drawing.Image Image15 {
            get {
                if (CachedImage15 == null) {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream(ImageBytes15)) {
                        System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                        CachedImage15 = new System.Drawing.Bitmap(image, image.Size);
                    }
                }
                return CachedImage15;
            }
        }
        /// <summary>
        /// Same decode, copy and cache steps as Image01, using ImageBytes16 and CachedImage16.
        /// </summary>
        public static System.Drawing.Image Image16 {
            get {
                if (CachedImage16 == null) {
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream(ImageBytes16)) {
                        System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                        CachedImage16 = new System.Drawing.Bitmap(image, image.Size);
                    }
                }
                // Returns the cached copy, which is decoded on the first read and reused
                // afterwards until CachedImage16 is reset to null.
                return CachedImage16;
            }
        }
    }
}
