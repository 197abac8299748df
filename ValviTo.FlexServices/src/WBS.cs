using System;
using System.Collections.Generic;

namespace ValviTo.FlexServices
{
    /// <summary>
    /// Builds outline numbers one item at a time; each AddItem(level) yields the next number, read
    /// back with ToString.
    /// </summary>
    public class WBS
    {
        private int initNumber = 1;
        private List<int> wbs = new List<int>();
        public WBS() { }
        public WBS(int initNumber)
        {
            this.initNumber = initNumber;
        }
        /// <summary>
        /// Level is the task's OutlineLevel, 1 for a top task. Sequence AddItem(1), AddItem(2),
        /// AddItem(2), AddItem(1) gives 1, 1.1, 1.2, 2. A level below 1 leaves the list empty and
        /// the increment then throws.
        /// </summary>
        public void AddItem(int level)
        {
            // fill up levels if level if above current level
            while (wbs.Count <= level)
            {
                if (wbs.Count == 0)
                {
                    // The first level starts one below initNumber so the increment below lands on
                    // initNumber; with initNumber 5 the first top item is 5.
                    wbs.Add(initNumber - 1); // start first elem at index and increment with one
                }
                else
                {
                    wbs.Add(0);
                }
            }

            // remove levels if to low
            while (wbs.Count > level)
            {
                // The list holds level+1 entries after the fill loop, so this always drops exactly
                // one, making room for the fresh deeper entry or keeping a sibling's counter.
                wbs.RemoveAt(wbs.Count - 1);
            }

            // increment lowest level
            wbs[wbs.Count - 1]++;
        }

        public override string ToString()
        {
            string outlineNumber = "";
            if (wbs.Count > 0)
            {
                outlineNumber = wbs[0].ToString();
            }
            for (int i = 1; i < wbs.Count; i++)
            {
                outlineNumber += "." + wbs[i];
            }
            return outlineNumber;
        }

        /// <summary>
        /// Returns the leading number of "3.2.1" as 3. Negative results are error codes: -1 empty,
        /// -2 unparsable without a dot, -3 unparsable before the first dot. A null string throws.
        /// </summary>
        public static int GetFirstOutlineNumber(string outlineNumber)
        {
            if (outlineNumber.Length <= 0)
            {
                return -1;
            }
            int pos = outlineNumber.IndexOf('.');
            if (pos < 0)
            {
                int result;
                if (int.TryParse(outlineNumber, out result))
                {
                    return result;
                }
                else
                {
                    return -2;
                }
            }
            else
            {
                int result;
                if (int.TryParse(outlineNumber.Substring(0, pos), out result))
                {
                    return result;
                }
                else
                {
                    return -3;
                }
            }
        }
    }
}
