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
	/// Wraps the unique identifier values for the <see cref="EvlaVio.Entities.ToDo"/> object.
	///</summary>
	[Serializable, CLSCompliant(true)]
	public class ToDoKey : EntityKeyBase
	{
		#region Private Members		
		/// <summary>
		/// The entity.
		/// </summary>
		private ToDoBase _entity;		

        //Original keys
 		private System.Int32 _toDoId;
 		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ToDoKey"/> class.
		/// </summary>
		public ToDoKey()
		    :base ()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ToDoKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public ToDoKey(ToDoBase entity)
		{
			Entity = entity;
			if(entity != null) 
			{
				ToDoId = entity.ToDoId;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ToDoKey"/> class.
		/// </summary>
		public ToDoKey(
		int _toDoId
		)
		{
			this.ToDoId = _toDoId;
		}
		#endregion Constructors
		
		#region Properties

		/// <summary>
		/// Gets or sets the Entity.
		/// </summary>
		public ToDoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// ToDoId.
		/// </summary>
		/// <value>This type is int.</value>
		public System.Int32 ToDoId
		{
			get 
			{ 
				return _toDoId; 
			}
					
			set
			{
				if ( Entity != null )
				{
					// A key bound to an entity pushes its new id into that entity as well.
					Entity.ToDoId = value; 
				}
				_toDoId = value;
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
					// A null or missing entry loads as 0, not as an error.
					ToDoId = (values["ToDoId"] != null) ? (System.Int32)EntityUtil.ChangeType(values["ToDoId"], typeof(System.Int32)) : 0;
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
			values.Add("ToDoId", ToDoId);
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
			return string.Format("ToDoId: {0}{1}", ToDoId, Environment.NewLine );
		}
		#endregion ToString
		#endregion
		
	}//End Class
}//End Namespace
