namespace EvlaVio.Entities
{
	//<summary>
	/// Summary description for TaskComparer.
	/// </summary>
	public class TaskComparer : System.Collections.Generic.IComparer<Task>
	{
		/// <summary>
		/// Only a column is kept; every comparison reads the Task property named by that column.
		/// </summary>
		internal TaskColumn _column;

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskComparer"/> class.
		/// </summary>
		public TaskComparer() { _column = (TaskColumn)System.Enum.GetValues(typeof(TaskColumn)).GetValue(0); }

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskComparer"/> class.
		/// </summary>
		/// <param name="column">The TaskColumn to compare.</param>
		public TaskComparer(TaskColumn column)
		{
			this._column = column;
		}

		/// <summary>
		/// Verifies if the two entities are equal.
		/// </summary>
		public bool Equals(Task a, Task b)
		{
			// Two tasks are equal here when the chosen column values match, even if they are
			// different tasks.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code of an entity.
		/// </summary>
		public int GetHashCode(Task entity)
		{
			// The hash comes from the task itself, not from the chosen column, so it does not
			// follow Equals.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two TaskBase entities.
		/// </summary>
		public int Compare(Task a, Task b)
		{
			// The enum member's name is used as the property name, so TaskColumn names must match
			// Task property names.
			EntityPropertyComparer epc = new EntityPropertyComparer(this._column.ToString());
			return epc.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the column to search for.
		/// </summary>
		public TaskColumn WhichComparison
		{
			get { return _column; }
			set { _column = value; }
		}
	}
}
