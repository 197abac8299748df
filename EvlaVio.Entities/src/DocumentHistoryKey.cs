using System;
using System.Collections;
using System.Collections.Generic;

namespace EvlaVio.Entities
{
	#region DocumentHistoryKey

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="DocumentHistory"/> object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class DocumentHistoryKey : EntityKeyBase
	{
		#region Private Member Declarations
		
		/// <summary>
		/// When set, the id setter writes through to this entity, which keeps the key and the
		/// entity in step.
		/// </summary>
		private DocumentHistoryBase _entity;
		private int _documentHistoryId;
		#endregion
		
		#region Constructors 

        /// <summary>
		/// Initializes a new instance of the <see cref="DocumentHistoryKey"/> class.
        /// </summary>
		public DocumentHistoryKey(){}

        // <summary>
		// Initializes a new instance of the <see cref="DocumentHistoryKey"/> class.
        // </summary>		
		public DocumentHistoryKey(DocumentHistoryBase entity)
		{			
			// The entity is bound before the id is copied. The copy therefore writes the same id
			// back into the entity, which is a no-op because the value is unchanged.
			this.Entity = entity;			
			if(entity != null)
			{
				this.DocumentHistoryId = entity.DocumentHistoryId;
			}
		}
        // <summary>
		// Initializes a new instance of the <see cref="DocumentHistoryKey"/> class.
        // </summary>		
		public DocumentHistoryKey(System.Int32 _documentHistoryId)
		{			
			// No entity is bound, so this key changes nothing else.
			this.DocumentHistoryId = _documentHistoryId;
		}
		#endregion Constructors

		#region Public Properties
#region Entity      
		/// <summary>
		/// Gets or sets the <see cref="DocumentHistory"/> object associated with this Key object.
		/// </summary>
		public DocumentHistoryBase Entity
		{
			get
			{
				return this._entity;
			}
			set
			{
				this._entity = value;
			}
		}
#endregion Entity

#region DocumentHistoryId
		/// <summary>
		/// Gets or sets the DocumentHistoryId property.
		/// </summary>
		public int DocumentHistoryId
		{
			get
			{
				return this._documentHistoryId;
			}
			set
			{
				// The entity is updated before the key's own field. The entity setter writes the
				// id back into this key, and the final assignment repeats the same value.
				if (Entity != null)
				{
					Entity.DocumentHistoryId = value;				
				}
				
				this._documentHistoryId = value;
			}
		}
		#endregion DocumentHistoryId

		#endregion

		#region Public methods
		/// <summary>
		/// Loads the specified <see cref="DocumentHistory"/> instance.
		/// </summary>
		/// <param name="values">An <see cref="IDictionary{TKey,TValue}"/> containing the values for the key properties of the object.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0. Other values are converted to Int32 by
				// EntityUtil.ChangeType.
				this.DocumentHistoryId = values["DocumentHistoryId"] != null ? (int) EntityUtil.ChangeType(values["DocumentHistoryId"], typeof(System.Int32)) : (int) 0;
			}
		}
		#endregion Public methods
	
		/// <summary>
		/// Returns a <see cref="IDictionary"/> object representing this entity's property values.
		/// </summary>
		/// <returns>A <see cref="IDictionary"/> representing this entity's property value.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			
			// The dictionary key is the column name, which Load reads back.
			map.Add("DocumentHistoryId", DocumentHistoryId);
			
			return map;
			
		}
		
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.</returns>
		public override string ToString()
		{
			// Uses the current culture, unlike the entity's ToString.
			return string.Format("DocumentHistoryId: {0}{1}", DocumentHistoryId, System.Environment.NewLine);
		}
	}
	
	#endregion
}
