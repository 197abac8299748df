using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using EvlaVio.Entities;



namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents a key to a Resource object.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class ResourceKey : EntityKeyBase
	{
		#region Private Fields
		private ResourceBase _entity;
		
		private int _resourceId;
		
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ResourceKey"/> class.
		/// </summary>
		public ResourceKey()
		{
		}//end:ctor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ResourceKey"/> class.
		/// </summary>
		public ResourceKey(ResourceBase entity)
		{
			// The entity is attached before ResourceId is set, so the setter copies the same id
			// back into the entity.
			Entity = entity;
			if ( entity != null )
			{
				ResourceId = entity.ResourceId;
			}
		}//end:ctor			
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ResourceKey"/> class.
		/// </summary>
		public ResourceKey(int _resourceId)
		{
			this.ResourceId = _resourceId;
		}//end:ctor
		
		#endregion

		#region Public Properties
		
		/// <summary>
		/// Represents the Resource class that this ResourceKey is contained within.
		/// </summary>
		public ResourceBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}
		
		/// <summary>
		/// This property is the property that corresponds to the column that is the Primary Key.
		/// </summary>
		public int ResourceId
		{
			get { return _resourceId; }
			set
			{
				// Setting the key also writes the identifier into the attached entity, keeping the
				// two in step.
				if ( this.Entity != null )
					this.Entity.ResourceId = value;
				_resourceId = value;
			}
		}
		
		#endregion

		#region Methods

		/// <summary>
		/// Loads values from a database into this ResourceKey instance.
		/// </summary>
		/// <param name="values">The IDictionary containing the information to load into this ResourceKey instance.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes 0 instead of leaving the previous id in place; a
				// null dictionary leaves the key unchanged.
				ResourceId = values["ResourceId"] != null ? (int) EntityUtil.ChangeType(values["ResourceId"], typeof(int)) : (int) 0;
			}
		}//end:Load
		
		/// <summary>
		/// Converts this ResourceKey into an IDictionary instance.
		/// </summary>
		/// <returns>IDictionary</returns>
        public override IDictionary ToDictionary()
        {
            IDictionary values = new Hashtable();
			
				// The dictionary key must match the name Load reads, so that ToDictionary and Load
				// round-trip.
				values.Add("ResourceId", this.ResourceId);
            return values;
        }//end:ToDictionary
		
		/// <summary>
		/// Returns a string that represents the current ResourceKey instance.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// The output ends with a newline, so callers that join several keys get one per line.
			sb.AppendFormat("{0}: {1}{2}","ResourceId", ResourceId,System.Environment.NewLine);
			return sb.ToString();
		}//end:ToString

		#endregion
	} // End Class
	
	
}//end:EvlaVio.Entities
