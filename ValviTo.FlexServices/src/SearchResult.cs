/*
 * Wraps a list of task summaries as the serializable result of a task search; the list is stored
 * as given.
 */
using System;
using System.Collections.Generic;
using EvlaVio.Entities;

namespace ValviTo.FlexServices
{
    /// <summary>
    /// Result of a task search
    /// </summary>
    [Serializable]
    public class SearchResult
    {
        public List<TaskSummary> TaskSummaryList;

        public SearchResult(){}

        public SearchResult(List<TaskSummary> tasks)
        {
            TaskSummaryList = tasks;
        }
    }
}
