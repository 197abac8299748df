#region using directives

using System;
using System.Collections;

using System.Xml.Serialization;
using System.Data.SqlTypes;

using EvlaVio.Entities;
#endregion

namespace EvlaVio.Entities
{	
	///<summary>
	/// Wraps the unique identifier values for the <see cref="EvlaVio.Entities.ToDoCategory"/> object.
	///</summary>
	[Serializable, CLSCompliant(true)]
	public class ToDoCategoryKey : EntityKeyBase
	{
		#region Private Members		
		/// <summary>
		/// The entity.
		/// </summary>
		private ToDoCategoryBase _entity;		

        //Original keys
 		private System.Int32 _toDoCategoryId;
 		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ToDoCategoryKey"/> class.
		/// </summary>
		public ToDoCategoryKey()
		    :base ()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ToDoCategoryKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public ToDoCategoryKey(ToDoCategoryBase entity)
		{
			// The entity is set first. The id is then written back to the entity, which is a no-op
			// because the value is equal.
			Entity = entity;
			if(entity != null) 
			{
				ToDoCategoryId = entity.ToDoCategoryId;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ToDoCategoryKey"/> class.
		/// </summary>
		public ToDoCategoryKey(
		int _toDoCategoryId
		)
		{
			this.ToDoCategoryId = _toDoCategoryId;
		}
		#endregion Constructors
		
		#region Properties

		/// <summary>
		/// Gets or sets the Entity.
		/// </summary>
		public ToDoCategoryBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// ToDoCategoryId.
		/// </summary>
		/// <value>This type is int.</value>
		public System.Int32 ToDoCategoryId
		{
			get 
			{ 
				return _toDoCategoryId; 
			}
					
			set
			{
				// Setting the key id also sets the bound entity's id, whose setter updates this
				// key again through EntityId.
				if ( Entity != null )
				{
					Entity.ToDoCategoryId = value; 
				}
				_toDoCategoryId = value;
			}
		}

		#endregion

		#region Methods
		#region Load
		/// <summary>
		/// Loads the specified values.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
					// A missing or null entry loads as 0. EntityUtil.ChangeType converts other
					// value types to Int32.
					ToDoCategoryId = (values["ToDoCategoryId"] != null) ? (System.Int32)EntityUtil.ChangeType(values["ToDoCategoryId"], typeof(System.Int32)) : 0;
			}
		}//End Method

		#endregion Load


		#region ToDictionary

		/// <summary>
		/// To the dictionary.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("ToDoCategoryId", ToDoCategoryId);
			return values;
		}
		#endregion

		#region ToString
		
		/// <summary>
		/// To the string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return string.Format("ToDoCategoryId: {0}{1}", ToDoCategoryId, Environment.NewLine );
		}
		#endregion ToString
		#endregion
		
	}//End Class
}//End Namespace
