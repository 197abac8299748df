using System;
using System.Collections;
using System.CodeDom.Compiler;

namespace EvlaVio.Entities
{ 
	#region ProjectAreaAccessKey
	
	/// <summary>
	/// Wrapper class for Primary Key of ProjectAreaAccess.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ProjectAreaAccessKey : EntityKeyBase
	{
		#region Variable Declarations
		/// <summary>
		/// When set, the key's setters write through to this entity, so the key and the entity's
		/// columns stay in step.
		/// </summary>
		private ProjectAreaAccessBase _entity;
		private System.Guid _businessId;
		private int _projectAreaId;
		private int _projectId;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAreaAccessKey"/> class.
		/// </summary>
		public ProjectAreaAccessKey() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAreaAccessKey"/> class.
		/// </summary>		
		public ProjectAreaAccessKey(ProjectAreaAccessBase entity)
		{
			// Entity is assigned before the ids so that copying the entity's own values writes the
			// same values back to it.
			this.Entity = entity;
						
			if ( entity != null )
			{
			
				this.BusinessId = entity.BusinessId;
			
				this.ProjectAreaId = entity.ProjectAreaId;
			
				this.ProjectId = entity.ProjectId;
						
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAreaAccessKey"/> class.
		/// </summary>		
		public ProjectAreaAccessKey(System.Guid _businessId, int _projectAreaId, int _projectId)
		{
			// No entity is attached here, so these values stay only in the key.
			this.BusinessId = _businessId;
			this.ProjectAreaId = _projectAreaId;
			this.ProjectId = _projectId;
		}
		#endregion
		
		#region Properties
	
		public ProjectAreaAccessBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
	
		public System.Guid BusinessId
		{
			get { return this._businessId; }
			set
			{
				// The entity is updated first; if its setter raises change events, handlers see
				// the new entity value before the key's field changes.
				if ( this.Entity != null )
					this.Entity.BusinessId = value;
				this._businessId = value;
			}
		}
		
		public int ProjectAreaId
		{
			get { return this._projectAreaId; }
			set
			{
				if ( this.Entity != null )
					this.Entity.ProjectAreaId = value;
				this._projectAreaId = value;
			}
		}
		
		public int ProjectId
		{
			get { return this._projectId; }
			set
			{
				if ( this.Entity != null )
					this.Entity.ProjectId = value;
				this._projectId = value;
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
				// A missing or null entry falls back to Guid.Empty, and the ids below fall back to
				// 0, rather than keeping the previous value.
				this.BusinessId = values["BusinessId"] != null?(System.Guid)EntityUtil.ChangeType(values["BusinessId"], typeof(System.Guid)):System.Guid.Empty;

				this.ProjectAreaId = values["ProjectAreaId"] != null?(System.Int32)EntityUtil.ChangeType(values["ProjectAreaId"], typeof(System.Int32)):(int)0;

				this.ProjectId = values["ProjectId"] != null?(System.Int32)EntityUtil.ChangeType(values["ProjectId"], typeof(System.Int32)):(int)0;

			}
		}
		
		/// <summary>
		/// Method that converts the Key to a dictionary.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			// The keys match the property names that Load reads, so ToDictionary followed by Load
			// gives the same values back.
			IDictionary map = new Hashtable();

			map.Add("BusinessId", this.BusinessId);

			map.Add("ProjectAreaId", this.ProjectAreaId);

			map.Add("ProjectId", this.ProjectId);

			return map;
		}
	
		/// <summary>
		/// String that shows the Property name and value
		/// </summary>
		public override string ToString() 
		{
			// Each value ends with a newline, so the result spans three lines, including the last
			// one.
			return string.Format(
				"BusinessId: {0}{3}" + 
				"ProjectAreaId: {1}{3}" + 
				"ProjectId: {2}{3}", 

				this.BusinessId,
				
				this.ProjectAreaId,
				
				this.ProjectId,
				System.Environment.NewLine
			);
		}
	
	#endregion
	}
	
	#endregion
}
