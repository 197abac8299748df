namespace EvlaVio.Entities
{
	//<summary>
	/// Summary description for TaskBaselineComparer.
	/// </summary>
	public class TaskBaselineComparer : System.Collections.Generic.IComparer<TaskBaseline>
	{
		/// <summary>
		/// Only a column is kept, so comparisons always go through the entity property named by
		/// that column.
		/// </summary>
		internal TaskBaselineColumn _column;

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskBaselineComparer"/> class.
		/// </summary>
		public TaskBaselineComparer() { _column = (TaskBaselineColumn)System.Enum.GetValues(typeof(TaskBaselineColumn)).GetValue(0); }

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskBaselineComparer"/> class.
		/// </summary>
		/// <param name="column">The TaskBaselineColumn to compare.</param>
		public TaskBaselineComparer(TaskBaselineColumn column)
		{
			this._column = column;
		}

		/// <summary>
		/// Verifies if the two entities are equal.
		/// </summary>
		public bool Equals(TaskBaseline a, TaskBaseline b)
		{
			// Equality means "same value in the chosen column", not identity: two different
			// baselines sharing a column value count as equal here.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code of an entity.
		/// </summary>
		public int GetHashCode(TaskBaseline entity)
		{
			// The hash comes from the entity itself, not from the chosen column, so it does not
			// follow Equals.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two TaskBaselineBase entities.
		/// </summary>
		public int Compare(TaskBaseline a, TaskBaseline b)
		{
			// The column enum's name is passed as the property name, so each enum member must
			// match a property name on TaskBaseline for sorting to work.
			EntityPropertyComparer epc = new EntityPropertyComparer(this._column.ToString());
			return epc.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the column to search for.
		/// </summary>
		public TaskBaselineColumn WhichComparison
		{
			get { return _column; }
			set { _column = value; }
		}
	}
}
