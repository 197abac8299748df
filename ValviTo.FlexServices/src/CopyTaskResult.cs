/*
 * Holds a Project and a list of EvlaVio Task entities together.
 */
using EvlaVio.Entities;
using System.Collections.Generic;

namespace ValviTo.FlexServices
{
    public class CopyTaskResult
    {
        public Project project;
        public List<EvlaVio.Entities.Task> tasks;
    }
}
