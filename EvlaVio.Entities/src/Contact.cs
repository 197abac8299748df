using System;
using System.Collections;
using System.Collections.Generic;

namespace EvlaVio.Entities
{	
	#region ContactComparer
	
	/// <summary>
	/// Represents a ContactComparer object.
	/// </summary>	
	public class ContactComparer : IComparer<Contact>
	{
		#region Member Variables
		
		/// <summary>
		/// Defaults to the enum's zero value when the parameterless constructor is used and
		/// WhichComparison is never set.
		/// </summary>
		internal ContactColumn _column;
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// 	<para>Initializes a new instance of the <see cref='ContactComparer'/> class.</para>
		/// 	<para>Using this contructor you must set the database column you want to compare using the <see cref="ContactComparer.WhichComparison"/> property.</para>
		/// </summary>
		public ContactComparer()
		{
			_column = (ContactColumn)System.Enum.GetValues(typeof(ContactColumn)).GetValue(0);
		}
		
		/// <summary>
		/// 	<para>Initializes a new instance of the <see cref='ContactComparer'/> class.</para>
		/// </summary>
		/// <param name="column">The specified <see cref="ContactColumn"/> to compare.</param>
		public ContactComparer(ContactColumn column)
		{
			this._column = column;
		}
		
		#endregion
		
		#region Public Methods
				
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <remarks>
		/// You must use one of the constructors that takes a <see cref="ContactColumn"/> or set the 
		/// database column you want to compare using the <see cref="ContactComparer.WhichComparison"/> property
		/// before calling this method.
		/// </remarks>
		public bool Equals(Contact a, Contact b)
		{
			// Leverage our IComparer implementation below--it's already 
			// setup to compare the correct fields!
			return this.Compare(a,b) == 0;
		}
		
		/// <summary>
		/// Returns the hashcode for the entity.
		/// </summary>
		/// <remarks>
		/// As it doesn't make sense to get a hashcode for an entire entity,
		/// this returns the hashcode of the referenced entity itself.  
		/// </remarks>
		public int GetHashCode(Contact entity)
		{
			// Equals compares one column while this returns the reference hash, so two contacts
			// Equals calls equal can still hash apart; a hashed collection will not group them by
			// column.
			return entity.GetHashCode();
		}
				
		/// <summary>
		/// Performs a comparison of two object of the same type and returns a value indicating
		/// whether one value is less than, equal to, or greater than the other.
		/// </summary>
		/// <remarks>
		/// You must use one of the constructors that takes a <see cref="ContactColumn"/> or set the 
		/// database column you want to compare using the <see cref="ContactComparer.WhichComparison"/> property
		/// before calling this method.
		/// </remarks>
		public int Compare(Contact a, Contact b)
		{
			// A new property comparer is built on every call, so changing WhichComparison between
			// sorts takes effect at once; the column's enum name is passed as the property name to
			// compare, so each ContactColumn name must match a Contact property.
			EntityPropertyComparer entityPropComparer = new EntityPropertyComparer(_column.ToString());
		
			// always compare the entities using the entity property comparer and 
			// return the result.
			return entityPropComparer.Compare(a,b);
		}
		
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Specifies the <see cref="ContactColumn"/> to compare when the <see cref="ContactComparer.Compare"/> method is called.
		/// </summary>
        public ContactColumn WhichComparison
        {
            get
            {
				return _column; 
			}
			
			set
			{
				// Setting this between sorts of the same comparer changes the ordering used by the
				// next Compare call.
				_column = value; 
			}
        }		
		
		#endregion
	}
	
	#endregion
	
	#region ContactEventArgs
	
	/// <summary>
	/// 	<para>
	/// Provides Contact column information when the Value Changed event fires from the Entity.
	/// </para>
	/// </summary>
	
	public class ContactEventArgs : EventArgs
	{
		#region Member Variables
		
		/// <summary>
		/// Column and value are fixed at construction; the class exposes no setters.
		/// </summary>
		internal ContactColumn _column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so handlers cannot tell an
		/// unsupplied value from a column set to null.
		/// </summary>
		internal object _value;
		
		#endregion


		#region Public Constructors

		
		/// <summary>
		/// 	<para>Initializes a new instance of the <see cref='ContactEventArgs'/> class.</para>
		/// </summary>
		/// <param name="column">The specified <see cref="ContactColumn"/>column being changed.</param>
		public ContactEventArgs(ContactColumn column)
		{
			_column = column;
			
		}
		
		/// <summary>
		/// 	<para>Initializes a new instance of the <see cref='ContactEventArgs'/> class.</para>
		/// </summary>
		/// <param name="column">The specified <see cref="ContactColumn"/>column being changed.</param>
		/// <param name="value">The new value of the column being changed.</param>
		public ContactEventArgs(ContactColumn column, object value)
		{
			_column = column;
			_value = value;
		}
		
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Specifies the constant that represents the specified <see cref="ContactColumn"/>column being changed.
		/// </summary>
        public ContactColumn Column
        {
            get
            {
				return _column; 
			}
			
        }	
		
		/// <summary>
		/// Gets the new value of the column being changed.
		/// </summary>
        public object Value
        {
            get
            {
				return _value; 
			}
        }
			
		#endregion	
	}
	
	#endregion
}
