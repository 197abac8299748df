using System;
using System.Collections;
using System.Data.SqlClient;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	#region ProjectItemTypeKey Class

	/// <summary>
	/// Wraps the unique identifier values for the <c>ProjectItemType</c> entity.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class ProjectItemTypeKey : Entities.EntityKeyBase
	{
		#region Private Members
		
		// member variables for each column / foreign keys
		
    
    	private int _projectItemId;
    
		// reference to the containing entity, if any
		private EvlaVio.Entities.ProjectItemTypeBase _entity;
		
		#endregion
		
		#region Constructors
		///<summary>
		/// Default constructor.
		///</summary>
		public ProjectItemTypeKey()
		{
		}
		
		///<summary>
		/// Constructor based on the associated entity
		///</summary>
		/// <param name="entity">The <see cref="ProjectItemType"/> instance from which to 
		/// create this composite key.</param>
		public ProjectItemTypeKey(ProjectItemTypeBase entity)
		{
			// The entity is bound first, so the id assignment below finds the values already equal
			// and does not write back to it.
			this.Entity = entity;

			if( entity != null )
			{
				this.ProjectItemId = entity.ProjectItemId;

			}
		}
		
		
		///<summary>
		/// Constructor that takes all values for the key
		///</summary>
		public ProjectItemTypeKey(int _projectItemId)
		{
			
			this.ProjectItemId = _projectItemId;

		}
		
		#endregion
		
		#region	Properties
		
		/// <summary>
		/// Gets or sets the locator for the associated <see cref="ProjectItemType" /> entity.
		/// </summary>
		public EvlaVio.Entities.ProjectItemTypeBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
	
	
		/// <summary>
		/// Gets or sets the ProjectItemId column value.
		/// </summary>
		/// <value>The value for ProjectItemId which is of type <see cref="System.Int32"/> and maps to column ProjectItemID in table ProjectItemType. </value>
		public int ProjectItemId
		{
			get { return this._projectItemId; }
			
			set
			{
				// Writes back to the bound entity only when the values differ, which stops the
				// entity and key setters from calling each other endlessly.
				if (this.Entity != null && this.Entity.ProjectItemId != value)
				{
			    	this.Entity.ProjectItemId = value;
				}
				_projectItemId = value;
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
    	
    			// A missing or null entry gives 0. Other values are converted, so the string "7"
    			// becomes 7; a value that can't be converted throws.
    			ProjectItemId = values["ProjectItemId"] != null ? (int)EntityUtil.ChangeType(values["ProjectItemId"], typeof(int)) : (int)0;

    		}
    	}
    	
    	
    	/// <summary>
    	/// Create a Dictionary of Property Name and Values for the different properties of the ProjectItemType Entity.
    	/// </summary>
    	/// <returns>A generic <see cref="System.Collections.Hashtable" /> which contains the Entity properties.</returns>
    	public override System.Collections.IDictionary ToDictionary()
    	{
    		System.Collections.IDictionary values = new System.Collections.Hashtable();
    		
			// Uses the same key name that Load reads, so ToDictionary and Load round-trip.
			values.Add("ProjectItemId", ProjectItemId);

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
			return String.Format("ProjectItemId: {0}{1}", 
                this.ProjectItemId, 
                Environment.NewLine);
		}
		#endregion
		
		#region Data Properties

		#endregion

		#endregion
	} // End Key Class
	#endregion	
}
