using System;
using System.Collections;
using System.CodeDom.Compiler;

namespace EvlaVio.Entities
{ 
	#region ProjectAreaKey
	
	/// <summary>
	/// Wrapper class for Primary Key of ProjectArea.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ProjectAreaKey : EntityKeyBase
	{
		#region Variable Declarations
		/// <summary>
		/// When set, changing ProjectAreaId writes through to this entity.
		/// </summary>
		private ProjectAreaBase _entity;
		private int _projectAreaId;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAreaKey"/> class.
		/// </summary>
		public ProjectAreaKey() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAreaKey"/> class.
		/// </summary>		
		public ProjectAreaKey(ProjectAreaBase entity)
		{
			// Entity is set first, so copying its id writes the same value back to it, which the
			// setter ignores.
			this.Entity = entity;
						
			if ( entity != null )
			{
			
				this.ProjectAreaId = entity.ProjectAreaId;
						
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAreaKey"/> class.
		/// </summary>		
		public ProjectAreaKey(int _projectAreaId)
		{
			// No entity is attached here, so the id stays only in the key.
			this.ProjectAreaId = _projectAreaId;
		}
		#endregion
		
		#region Properties
	
		public ProjectAreaBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
	
		public int ProjectAreaId
		{
			get { return this._projectAreaId; }
			set
			{
				// The entity's setter updates its own cached key as well, which may be a different
				// key object from this one.
				if ( this.Entity != null )
					this.Entity.ProjectAreaId = value;
				this._projectAreaId = value;
			}
		}
		#endregion
		
		#region Methods

		///<summary>
		/// Method used to load variables with values
		/// </summary>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A missing or null entry sets the id to 0.
				this.ProjectAreaId = values["ProjectAreaId"] != null?(System.Int32)EntityUtil.ChangeType(values["ProjectAreaId"], typeof(System.Int32)):(int)0;

			}
		}
		
		/// <summary>
		/// Method that converts the Key to a dictionary.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();

			map.Add("ProjectAreaId", this.ProjectAreaId);

			return map;
		}
	
		/// <summary>
		/// String that shows the Property name and value
		/// </summary>
		public override string ToString() 
		{
			return string.Format(
				"ProjectAreaId: {0}{1}",
				
				 this.ProjectAreaId
				,System.Environment.NewLine
			);
		}
	
	#endregion
	}
	
	#endregion
}
