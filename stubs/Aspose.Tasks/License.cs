// Stand-in for Aspose.Tasks, which no package registry serves; written from the calls in
// ValviTo.AsposeService (DesktopAsposeProject.cs). Only the members that code uses.
using System;
using System.IO;

namespace Aspose.Tasks
{
    /// <summary>
    /// Licence check. Like the real component without a licence file it throws; this stand-in
    /// accepts no licence at all, so it throws even when a file by that name exists.
    /// </summary>
    public class License
    {
        public void SetLicense(string licenseName)
        {
            string inBase = string.IsNullOrEmpty(licenseName) ? null
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, licenseName);
            if (string.IsNullOrEmpty(licenseName) || !(File.Exists(licenseName) || File.Exists(inBase)))
            {
                throw new FileNotFoundException("Cannot find the licence file '" + licenseName + "'.", licenseName);
            }
            throw new InvalidOperationException("The licence '" + licenseName + "' is not accepted.");
        }
    }
}
