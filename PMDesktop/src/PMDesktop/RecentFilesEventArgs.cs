/*
 * Event data carrying a list of recent file names; NewFileList returns the same list object the
 * constructor received, so changes made through either reference show in both.
 */
using System;
using System.Collections.Generic;

namespace PMDesktop
{
    public class RecentFilesEventArgs:System.EventArgs
    {
        #region Private Variables
        internal List<string> RecentFiles = new List<string>();
        #endregion

        #region Public Properties
        public List<string> NewFileList { get { return this.RecentFiles; } }

        #endregion

        #region Constructor
        public RecentFilesEventArgs(List<string> newFileList)
        {
            // A null argument is stored as given, so NewFileList then returns null.
            this.RecentFiles = newFileList;
        }
        #endregion
    }
}
