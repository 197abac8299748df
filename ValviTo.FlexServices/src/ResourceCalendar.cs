/*
 * Stores a resource's working days as one comma-separated string of 1 and 0 flags, built from a
 * list of booleans.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ValviTo.FlexServices
{
    /// <summary>
    /// Working-day calendar of a resource
    /// </summary>
    [Serializable]
    public class ResourceCalendar
    {
        public int ResourceId;

        // concatenated 1/0 of days having working time
        // i.e. 0,0,0,1,1,1,1,1,0,0,1,1,1,1,1,0,0...
        public string Days;

        public ResourceCalendar(){}

        public ResourceCalendar(int resourceId, List<bool> days)
        {
            ResourceId = resourceId;
            StringBuilder sb = new StringBuilder();
            foreach (bool day in days)
            {
                sb.Append((day ? "1" : "0") + ",");
            }
            if (sb.Length > 0)
            {
                // Drops the comma left after the last flag, so [true, false, true] becomes
                // "1,0,1"; an empty list skips this and leaves Days empty.
                sb.Remove(sb.Length - 1, 1);
            }
            Days = sb.ToString();
        }
    }
}
