using System;
using System.Collections;
using System.Collections.Generic;

namespace EvlaVio.Entities
{
	#region DocumentKey

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="Document"/> object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class DocumentKey : EntityKeyBase
	{
		#region Private Member Declarations
		
		/// <summary>
		/// When set, the id setter writes through to this entity.
		/// </summary>
		private DocumentBase _entity;
		private int _documentId;
		#endregion
		
		#region Constructors 

        /// <summary>
		/// Initializes a new instance of the <see cref="DocumentKey"/> class.
        /// </summary>
		public DocumentKey(){}

        // <summary>
		// Initializes a new instance of the <see cref="DocumentKey"/> class.
        // </summary>		
		public DocumentKey(DocumentBase entity)
		{			
			// The entity is bound before the id is copied. The copy therefore writes the same id
			// back into the entity.
			this.Entity = entity;			
			if(entity != null)
			{
				this.DocumentId = entity.DocumentId;
			}
		}
        // <summary>
		// Initializes a new instance of the <see cref="DocumentKey"/> class.
        // </summary>		
		public DocumentKey(System.Int32 _documentId)
		{			
			// No entity is bound, so only the key's own field changes.
			this.DocumentId = _documentId;
		}
		#endregion Constructors

		#region Public Properties
#region Entity      
		/// <summary>
		/// Gets or sets the <see cref="Document"/> object associated with this Key object.
		/// </summary>
		public DocumentBase Entity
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

#region DocumentId
		/// <summary>
		/// Gets or sets the DocumentId property.
		/// </summary>
		public int DocumentId
		{
			get
			{
				return this._documentId;
			}
			set
			{
				// The entity is updated before the key's own field, so the two hold the same id
				// afterward.
				if (Entity != null)
				{
					Entity.DocumentId = value;				
				}
				
				this._documentId = value;
			}
		}
		#endregion DocumentId

		#endregion

		#region Public methods
		/// <summary>
		/// Loads the specified <see cref="Document"/> instance.
		/// </summary>
		/// <param name="values">An <see cref="IDictionary{TKey,TValue}"/> containing the values for the key properties of the object.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0. Other values are converted to Int32.
				this.DocumentId = values["DocumentId"] != null ? (int) EntityUtil.ChangeType(values["DocumentId"], typeof(System.Int32)) : (int) 0;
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
			
			// The dictionary key is the column name that Load expects.
			map.Add("DocumentId", DocumentId);
			
			return map;
			
		}
		
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.</returns>
		public override string ToString()
		{
			// Formatted with the current culture and ends with a newline.
			return string.Format("DocumentId: {0}{1}", DocumentId, System.Environment.NewLine);
		}
	}
	
	#endregion
}
