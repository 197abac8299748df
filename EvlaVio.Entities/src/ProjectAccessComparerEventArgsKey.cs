using System;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

#pragma warning disable 1591
namespace EvlaVio.Entities
{
	#region ProjectAccessComparer
	/// <summary>
	/// IComparer for ProjectAccess objects
	/// </summary>
	public class ProjectAccessComparer : System.Collections.Generic.IComparer<ProjectAccess>
	{
		/// <summary>
		/// With the default constructor this holds the enum's zero value, so comparisons use
		/// whichever column that is.
		/// </summary>
		internal ProjectAccessColumn _whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAccessComparer"/> class.
		/// </summary>		
		public ProjectAccessComparer()
		{		
			_whichComparison = (ProjectAccessColumn)System.Enum.GetValues(typeof(ProjectAccessColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAccessComparer"/> class.
		/// </summary>
		public ProjectAccessComparer(ProjectAccessColumn column)
		{
			_whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		public bool Equals(ProjectAccess a, ProjectAccess b)
		{
			// Equality here follows only the selected column, so two entities that differ
			// elsewhere can still count as equal.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Returns the hash code
		/// </summary>
		public int GetHashCode(ProjectAccess entity)
		{
			// The hash comes from the entity's own GetHashCode, not from the selected column, so
			// objects that Equals calls equal may still hash differently.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Performs a comparison of two objects of the same type and returns a value
		/// indicating whether one object is less than, equal to, or greater than the other.
		/// </summary>
		public int Compare(ProjectAccess a, ProjectAccess b)
		{
			// A new EntityPropertyComparer is built on every call from the enum name, so changing
			// WhichComparison takes effect on the next comparison without rebuilding the comparer.
			EntityPropertyComparer c = new EntityPropertyComparer(_whichComparison.ToString());
			return c.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets which column 
		/// </summary>
		public ProjectAccessColumn WhichComparison
		{
			get { return _whichComparison; }
			set { _whichComparison = value; }
		}
		
	}
	#endregion
	
	#region ProjectAccessEventArgs
	/// <summary>
	/// The EventArgs class for Property Changing/Changed events.
	/// </summary>
	public class ProjectAccessEventArgs : System.EventArgs
	{
		internal ProjectAccessColumn _column;
		/// <summary>
		/// Left null when the one-argument constructor is used.
		/// </summary>
		internal object _value;
		
		/// <summary>
		/// The ctor.
		/// </summary>
		/// <param name="column"></param>
		public ProjectAccessEventArgs(ProjectAccessColumn column)
		{
			this._column = column;
		}

		/// <summary>
		/// The ctor.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public ProjectAccessEventArgs(ProjectAccessColumn column, object value)
		{
			this._column = column;
			this._value = value;
		}
		
		/// <summary>
		/// ProjectAccessColumn
		/// </summary>
		public ProjectAccessColumn Column
		{
			get { return this._column; }
		}
		
		/// <summary>
		/// Property value
		/// </summary>
		public object Value
		{
			get { return this._value; }
		}
	}
	#endregion

	#region ProjectAccessKey Class

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="ProjectAccess"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ProjectAccessKey : EntityKeyBase
	{
	
		#region Private Members

		/// <summary>
		/// Optional back-reference; when set, key setters also write through to the entity.
		/// </summary>
		ProjectAccessBase _entity = null;
		System.Guid _userId;
		System.Int32 _projectid;

		#endregion
		
		#region Constructors
		/// <summary>
		/// The default constructor.
		/// </summary>
		public ProjectAccessKey()
		{
		}
		
		/// <summary>
		/// The entity constructor.
		/// </summary>
		public ProjectAccessKey(ProjectAccessBase entity)
		{
			// The entity is attached before the key values are copied, so the setters below write
			// the same values back into it.
			this.Entity = entity;
			
			if (entity != null)
			{
				this.UserId = entity.UserId;
				this.Projectid = entity.Projectid;
			}
		}
		
	    /// <summary>
		/// The full constructor.
		/// </summary>
		/// <param name="_userId"></param>
		/// <param name="_projectid"></param>
		public ProjectAccessKey(System.Guid _userId, System.Int32 _projectid)
		{
			this.UserId = _userId;
			this.Projectid = _projectid;
		}
		
		#endregion

		#region Override Properties
		/// <summary>
		/// The ProjectAccess object entity.
		/// </summary>
		public ProjectAccessBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		
		/// <summary>
		/// UserId
		/// </summary>
		public System.Guid UserId
		{
			get
			{
				return _userId;
			}
			set
			{
				// Writes to the attached entity first, keeping key and entity in step whichever
				// side is changed.
				if (this.Entity != null) this.Entity.UserId = value;
				_userId = value;
			}
		}
		/// <summary>
		/// Projectid
		/// </summary>
		public System.Int32 Projectid
		{
			get
			{
				return _projectid;
			}
			set
			{
				if (this.Entity != null) this.Entity.Projectid = value;
				_projectid = value;
			}
		}
		#endregion
		
		#region Methods

		/// <summary>
		/// Loads the values into the dictionary.
		/// </summary>
        public override void Load(IDictionary values)	
		{
			if (values != null)
			{
				// A missing or null entry becomes Guid.Empty rather than failing; other values are
				// converted by EntityUtil.ChangeType and may throw if they cannot be converted.
				this.UserId = values["UserId"]!= null?(System.Guid)EntityUtil.ChangeType(values["UserId"], typeof(System.Guid)):System.Guid.Empty;
				// A missing or null entry becomes 0.
				this.Projectid = values["Projectid"]!= null?(System.Int32)EntityUtil.ChangeType(values["Projectid"], typeof(System.Int32)):(int)0;
			}
		}
		
		/// <summary>
		/// Creates a dictionary of the values.
		/// </summary>
        public override IDictionary ToDictionary()
		{
			IDictionary _values = new Hashtable();
			_values.Add("UserId", this.UserId);
			_values.Add("Projectid", this.Projectid);
			return _values;
		}

		/// <summary>
		/// Returns the type name.
		/// </summary>
		public override string ToString()
		{
			// Index 2 is the newline, so each key part ends on its own line.
			return string.Format("UserId: {0}{2}Projectid: {1}{2}", this.UserId, this.Projectid, Environment.NewLine);
		}

		#endregion

	}
	
	#endregion
	
}
