/*
 * Checks at startup that the process can run on this host. Enforce optionally calls VerifyHost and
 * turns a SecurityException into an error dialog and exit for interactive sessions, or into an
 * InvalidOperationException otherwise, then calls Complete. VerifyHost rejects 64-bit processes
 * the same way and exits with code 1 when ValidateModules returns false.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

class PlatformGuard
{ 
    [DllImport("kernel32.dll", EntryPoint="GetModuleHandle")]
    private static extern IntPtr GetModuleHandle(string moduleName);
    
    internal static void Enforce(bool option, bool verifyHost)
    {
        if(verifyHost)
        {
            try
            {
                VerifyHost(option);
            }
            catch(System.Security.SecurityException x)
            {
                string logString = string.Format("The assembly '{0}' requires Full Trust to run properly. Please contact the publisher for instructions on how to enable Full Trust.", Assembly.GetExecutingAssembly());
                // Interactive sessions see a dialog and exit with code 1, so the throw below is
                // reached only when no user can see the message.
                if(Environment.UserInteractive)
                {
		            MessageBox.Show(null, logString, "Full Trust Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(1);
                }
                
                throw new InvalidOperationException(logString, x);
            }
        }
        
        Complete();
    }
    
    internal static void VerifyHost(bool option)
    {
        #region library loads
        IntPtr kernelHandle = GetModuleHandle("kernel32.dll");
        #endregion
        
        lock(typeof(object))
        {
            // IntPtr.Size is 8 in a 64-bit process, and this test must come before the ToInt32
            // conversions below, which can overflow for 64-bit pointer values.
            if(IntPtr.Size == 8)
            {
                if(Environment.UserInteractive)
                {
		            MessageBox.Show(null, "This software was designed for use with 32-bit versions of Windows. Please contact the publisher for a compatible version.", "64-bit Hosts Not Supported", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(1);
                }
                
                throw new InvalidOperationException("This software was designed for use with 32-bit versions of Windows. Please contact the publisher for a compatible version.");
            }
            // Passes the kernel32 handle and the handle of the executing assembly's manifest
            // module, both converted to 32-bit integers.
            if(!ValidateModules(kernelHandle.ToInt32(), Marshal.GetHINSTANCE(Assembly.GetExecutingAssembly().ManifestModule).ToInt32()))
            {
                Environment.Exit(1);
            }
        }
    }

    private static void Complete()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static bool ValidateModules(int kernelHandle, int assemblyHandle)
    {
        return true;
    }
}
