// A stand-in for the rest of the DeployLX licensing library, which can't be had here: bare
// declarations of the types that the fragment in PMDesktop/src/DeployLX names but does not
// hold. The fragment calls no member of them, so they have none. LicenseContext is
// System.ComponentModel's, and StatusCode and IRecordSource are declared in the fragment itself.
namespace DeployLX.Licensing.v3
{
    public class RecordData
    {
    }

    public enum LicenseType
    {
    }

    public enum LicenseStatus
    {
    }

    public class StatusChangedArgs
    {
    }

    public class ProgressArgs
    {
    }

    public class NotificationArgs
    {
    }

    public interface ILicenseBase
    {
    }

    public class AliasTarget
    {
    }

    public class ValidationContext
    {
    }
}
