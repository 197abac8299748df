using System;
using System.Collections;
using System.Collections.Generic;

namespace EvlaVio.Entities
{
	// ReSharper disable RedundantNameQualifier
    /// <summary>
    ///		Encapsulates a key for a single <see cref="ExtendedColumnValue"/> record. Allows you to
    ///		specify a subset of the columns that make up the primary key.
    /// </summary>
	/// <remarks>
	///		Always initialize the key by passing it into the constructor of <see cref="ExtendedColumnValue"/>.
	/// </remarks>
    [Serializable]
    [CLSCompliant(true)]
    public class ExtendedColumnValueKey: EntityKeyBase
    {
        private ExtendedColumnValueBase _entity = null;
        private Int32 _id = 0;

        /// <summary>
        ///		Used by WCF for deserialization purposes. 
        /// </summary>
        /// <remarks>
        ///		Do not use this constructor ... it is here for use by WCF <i>only</i>.
        /// </remarks>
        public ExtendedColumnValueKey()
        {
        }

        /// <summary>
        ///		Initialize an instance based on an entity object. Useful when retrieving complete records.
        /// </summary>
        public ExtendedColumnValueKey(ExtendedColumnValueBase entity)
        {
            // Entity is set before Id so that the Id setter writes back into the same record; a
            // null entity leaves Id at 0.
            Entity = entity;
            
            if (entity != null)
            {
                Id = entity.Id;
            }
        }

        /// <summary>
        ///		Initialize an instance of the key based on a value for the primary key. Useful when you do
        ///		not intend to move the entire record.
        /// </summary>
        public ExtendedColumnValueKey(int _id)
        {
            Id = _id;
        }

        /// <summary>
        ///		The data entity backing this primary key (if one exists).
        /// </summary>
        public ExtendedColumnValueBase Entity
        {
            get
            {
                return _entity;
            }
            set
            {
                _entity = value;
            }
        }
        
        /// <summary>
        /// Gets or sets Id. 
        /// </summary>
        /// <value>System.Int32</value>
        public Int32 Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Writing through to the backing record keeps its Id equal to the key's, so
                // changing the key also changes the record it came from.
                if (Entity != null)
                {
                    Entity.Id = value;
                }
                
                _id = value;
            }
        }


        /// <see cref="EntityKeyBase.Load"/>
        public override void Load(System.Collections.IDictionary values)
        {
            if (values != null)
            {
                // A null or absent "Id" entry resets the key to 0, while a null dictionary leaves
                // the current Id untouched.
                Id = (values["Id"] != null? (Int32) EntityUtil.ChangeType(values["Id"], typeof(Int32)) : 0);
            }
        }

        /// <see cref="EntityKeyBase.ToDictionary"/>
        public override IDictionary ToDictionary()
        {
            IDictionary d = new Hashtable();
            
            // The "Id" entry name matches the one Load reads, so a key can be rebuilt from its own
            // dictionary.
            d.Add("Id", Id);

            return d;
        }

        /// <summary>
        ///		Build a string representation of the current key value.
        /// </summary>
        public override string ToString()
        {
            // Id 7 gives "Id: 7" followed by a line break.
            return String.Format("Id: {0}{1}", Id, Environment.NewLine);
        }
    
    }
	// ReSharper restore RedundantNameQualifier
}
