namespace DeployLX.Licensing.v3 {
    internal sealed partial class EmbeddedImages {
        
#if false // repeats of the fields declared in DeployLX.Licensing.v3.cs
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
        
        internal static System.Drawing.Icon CachedIcon;
        
        internal static System.Drawing.Image CachedImage15;
        
        internal static System.Drawing.Image CachedImage16;
#endif
        
        private EmbeddedImages() {
        }
    }
}
