using System;
using System.Collections;
using System.Collections.Generic;

namespace EvlaVio.Entities
{
    #region ExtendedColumnValueComparer
    /// <summary>
    /// This class is used to compare ExtendedColumnValue entity instances.
    /// </summary>
    public class ExtendedColumnValueComparer : IComparer<ExtendedColumnValue>
    {
        #region Member Variables

        /// <summary>
        /// Left at the enum default when built with the parameterless constructor.
        /// </summary>
        internal ExtendedColumnValueColumn column;

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes the Comparer.
        /// </summary>
        public ExtendedColumnValueComparer()
        { column = (ExtendedColumnValueColumn)System.Enum.GetValues(typeof(ExtendedColumnValueColumn)).GetValue(0); }

        /// <summary>
        /// Creates an instance with some specified comparison.
        /// </summary>
        public ExtendedColumnValueComparer(ExtendedColumnValueColumn column)
        {
            this.column = column;
        }
        #endregion

        #region Comparison Methods
        /// <summary>
        /// Tests the both ExtendedColumnValue instances are having same value.
        /// </summary>
        /// <param name="a">ExtendedColumnValue 1.</param>
        /// <param name="b">ExtendedColumnValue 2.</param>
        /// <returns>true if both are having same value else false.</returns>
        public bool Equals(ExtendedColumnValue a, ExtendedColumnValue b)
        {
            // Equality here covers only the chosen column, so entities that differ elsewhere still
            // count as equal.
            return this.Compare(a, b) == 0;
        }

        /// <summary>
        /// Gets a unique HashCode for a ExtendedColumnValue instance.
        /// </summary>
        /// <param name="entity">ExtendedColumnValue instance.</param>
        /// <returns>Unique hashcode.</returns>
        public int GetHashCode(ExtendedColumnValue entity)
        {
            // The hash covers every field while Equals covers only one column, so equal entities
            // can hash differently in hashed collections.
            return (entity.GetHashCode());
        }

        /// <summary>
        /// Compares two ExtendedColumnValue instances on the selected column.
        /// </summary>
        /// <param name="a">ExtendedColumnValue 1.</param>
        /// <param name="b">ExtendedColumnValue 2.</param>
        /// <returns>Returns the value of comparison.</returns>
        public int Compare(ExtendedColumnValue a, ExtendedColumnValue b)
        {
            // Compares by the property named after the enum member, so the member names must match
            // the property names.
            EntityPropertyComparer myComparer = new EntityPropertyComparer(this.column.ToString());
            return myComparer.Compare(a, b);
        }
        #endregion

        #region IsSortable Members

        /// <summary>
        /// Gets or sets one of the defined columns of the ExtendedColumnValue entity.
        /// </summary>
        public ExtendedColumnValueColumn WhichComparison
        {
            get { return this.column; }
            set { this.column = value; }
        }
        #endregion
    }
    #endregion

    #region ExtendedColumnValueEventArgs class

    /// <summary>
    /// Provides data for events related to the <see cref="ExtendedColumnValue"/> entity.
    /// </summary>
    public class ExtendedColumnValueEventArgs : EventArgs
    {
        internal ExtendedColumnValueColumn column;
        /// <summary>
        /// Holds the value before the change for ColumnChanging and the new value for
        /// ColumnChanged.
        /// </summary>
        internal object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="ExtendedColumnValueEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
        public ExtendedColumnValueEventArgs(ExtendedColumnValueColumn column)
        {
            this.column = column;
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="ExtendedColumnValueEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
        public ExtendedColumnValueEventArgs(ExtendedColumnValueColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }
        				
		/// <summary>
		/// Gets the ExtendedColumnValue column that changed.
		/// </summary>
		/// <value>The ExtendedColumnValue column that changed.</value>
        public ExtendedColumnValueColumn Column
        {
			get { return this.column; }
        }
 
		/// <summary>
		/// Gets the ExtendedColumnValue value that changed.
		/// </summary>
		/// <value>The ExtendedColumnValue value that changed.</value>
        public object Value
        {
			get { return value; }
        }
    }
    #endregion
}
