using System;
using System.Collections;
using System.Data.SqlClient;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	#region ProjectKey Class

	/// <summary>
	/// Wraps the unique identifier values for the <c>Project</c> entity.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class ProjectKey : Entities.EntityKeyBase
	{
		#region Private Members
		
		// member variables for each column / foreign keys
		
    
    	private int _projectId;
    
		// reference to the containing entity, if any
		private EvlaVio.Entities.ProjectBase _entity;
		
		#endregion
		
		#region Constructors
		///<summary>
		/// Default constructor.
		///</summary>
		public ProjectKey()
		{
		}
		
		///<summary>
		/// Constructor based on the associated entity
		///</summary>
		/// <param name="entity">The <see cref="Project"/> instance from which to 
		/// create this composite key.</param>
		public ProjectKey(ProjectBase entity)
		{
			// The entity is bound first, so the id assignment below finds the values already equal
			// and does not write back.
			this.Entity = entity;

			if( entity != null )
			{
				this.ProjectId = entity.ProjectId;

			}
		}
		
		
		///<summary>
		/// Constructor that takes all values for the key
		///</summary>
		public ProjectKey(int _projectId)
		{
			
			this.ProjectId = _projectId;

		}
		
		#endregion
		
		#region	Properties
		
		/// <summary>
		/// Gets or sets the locator for the associated <see cref="Project" /> entity.
		/// </summary>
		public EvlaVio.Entities.ProjectBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
	
	
		/// <summary>
		/// Gets or sets the ProjectId column value.
		/// </summary>
		/// <value>The value for ProjectId which is of type <see cref="System.Int32"/> and maps to column ProjectID in table Project. </value>
		public int ProjectId
		{
			get { return this._projectId; }
			
			set
			{
				// Writes back to the bound project only when the values differ, which keeps the
				// two setters from calling each other.
				if (this.Entity != null && this.Entity.ProjectId != value)
				{
			    	this.Entity.ProjectId = value;
				}
				_projectId = value;
			}
		}

		#endregion
		
		#region Methods
    
    	
    	// LoadProperties
    	/// <summary>
    	/// Loads values from the supplied <see cref="System.Collections.IDictionary"/> into the  entity
    	/// </summary>
    	public override void Load(System.Collections.IDictionary values)
    	{
    		if (values != null)
    		{
    	
    			// A missing or null entry gives 0. Other values are converted, so "12" becomes 12;
    			// a value that can't be converted throws.
    			ProjectId = values["ProjectId"] != null ? (int)EntityUtil.ChangeType(values["ProjectId"], typeof(int)) : (int)0;

    		}
    	}
    	
    	
    	/// <summary>
    	/// Create a Dictionary of Property Name and Values for the different properties of the Project Entity.
    	/// </summary>
    	/// <returns>A generic <see cref="System.Collections.Hashtable" /> which contains the Entity properties.</returns>
    	public override System.Collections.IDictionary ToDictionary()
    	{
    		System.Collections.IDictionary values = new System.Collections.Hashtable();
    		
			// Uses the same key name that Load reads back.
			values.Add("ProjectId", ProjectId);

    		return values;
    	}
    	
		
		#region ToString Method
		/// <summary>
		/// Returns a stringified representation of this instance.
		/// </summary>
		/// <returns>
		/// A string which represents the current entity object, includes the 
		/// major key values for the entity.
		/// </returns>
		public override string ToString()
		{
			// Formatted with the current culture, unlike the entity's ToString.
			return String.Format("ProjectId: {0}{1}", 
                this.ProjectId, 
                Environment.NewLine);
		}
		#endregion
		
		#region Data Properties

		#endregion

		#endregion
	} // End Key Class
	#endregion	
}
