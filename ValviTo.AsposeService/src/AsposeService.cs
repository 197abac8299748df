/*
 * Holds the settings for an import (business, project, import type, deletion of existing data,
 * rate) and the result object that reports whether the import succeeded, with its messages.
 */
using System;
using System.Collections.Generic;
using ValviTo.FlexServices;

using Aspose.Tasks;
using Aspose.Tasks.Saving;
namespace ValviTo.AsposeService
{
    #region ImportParameters
    public class ImportParameters
    {
        public Guid businessID;
        public int projectId;
        public ImportType importType;
        public bool deleteExisting;
        public decimal projectRate;
    }

    public enum ImportType
    {
        Full,
        TaskOnly,
    }
    #endregion ImportParameters

    public class MSProjectImportResult
    {
        /// <summary>
        /// Starts as true, so a result counts as successful until something sets Success to false.
        /// </summary>
        internal bool _success = true;
        internal List<string> _messages = new List<string>();

        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        public List<string> Messages
        {
            get { return _messages; }
            set { _messages = value; }
        }

        /// <summary>
        /// Goes through the Messages property, so a list assigned via its setter receives the
        /// message, and setting it to null makes this throw.
        /// </summary>
        public void Add(string message)
        {
            Messages.Add(message);
        }
    }
}
