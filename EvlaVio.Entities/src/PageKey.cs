using System;
using System.Collections;
namespace EvlaVio.Entities
{
	/// <summary>
	///  Class PageKey.
    /// </summary>
    [Serializable]
	[System.CLSCompliant(true)]
	public class PageKey: EntityKeyBase
	{
		private PageBase _entity;
		private int _id;

		/// <summary>
		/// Initializes a new instance of the <see cref="PageKey"/> class.
		/// </summary>
		public PageKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PageKey"/> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
		public PageKey(PageBase entity)
		{
			// The page is linked first, so setting Id writes the page's own id back to it.
			Entity = entity;

			if (entity != null)
			{
				Id = entity.Id;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PageKey"/> class.
        /// </summary>
        /// <param name="_id">The id.</param>
		public PageKey(int _id)
		{			
			Id = _id;
		}
		
		/// <summary>
		/// Gets or sets the entity.
		/// </summary>
		/// <value>The entity.</value>
		public PageBase Entity
		{
			get{ return _entity;} 
			// Linking a page does not copy its id into this key.
			set{ _entity = value;}
		}
		/// <summary>
		/// Gets or sets the Id.
		/// </summary>
		/// <value>The Id.</value>
		public int Id
		{
			get{ return _id;} 
			set
			{
				// Every id change is also written to the linked page, so key and page stay in
				// step; without a page only the field changes.
				if(Entity != null)
				    Entity.Id = value;
				_id = value;
			}
		}
		/// <summary>
		/// Loads the specified values.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values)
        {
			if (values != null)
			{
                // A missing or null "Id" entry resets the id to 0, while a null dictionary leaves
                // it unchanged.
                Id = values["Id"] != null ? (int) EntityUtil.ChangeType(values["Id"], typeof(int)) : 0;
            }		
		}
		/// <summary>
		/// To the dictionary.
		/// </summary>
		/// <returns>To Dictionary.</returns>
        public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("Id", Id);
			return values;
		}
		/// <summary>
		/// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
		/// </returns>
		public override string ToString()
		{
			// For id 5 this gives "Id: 5" followed by a line break.
			return string.Format("Id: {0}{1}",	Id, Environment.NewLine);
		}
	}
}
