/*
 * Carries a project name with a rename event; only the constructor sets it.
 */
using System;

namespace PMDesktop
{
    public class ProjectRenamedEventArgs : EventArgs
    {
        public ProjectRenamedEventArgs(string projectName)
        {
            ProjectName = projectName;
        }

        public string ProjectName { get; private set; }
    }
}
