using System;

namespace ValviTo.FlexServices
{
    /// <summary>
    /// Plain date value that can be passed to and from the service
    /// </summary>
    public class MyDateTime
    {
        public int Year;
        public int Month;
        public int Day;

        public MyDateTime(){}

        /// <summary>
        /// Convert to .NET DateTime datatype
        /// </summary>
        public DateTime ToDateTime()
        {
            // Fields are not checked, so a default instance (all zero) or an invalid month or day
            // makes this throw ArgumentOutOfRangeException.
            return new DateTime(Year,Month,Day);
        }
    }
}
