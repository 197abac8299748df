using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Compare object for UserPageSetting
	/// </summary>
	public class UserPageSettingComparer : IComparer<UserPageSetting>
	{	
		/// <summary>
		/// Represents the UserPageSetting table columns
		/// </summary>
		internal UserPageSettingColumn Column;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UserPageSettingComparer"/> class.
		/// </summary>
		public UserPageSettingComparer()
		{ Column = (UserPageSettingColumn)System.Enum.GetValues(typeof(UserPageSettingColumn)).GetValue(0); }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UserPageSettingComparer"/> class with the specific UserPageSetting column.
		/// </summary>
		public UserPageSettingComparer(UserPageSettingColumn column)
		{
			this.Column = column;
		}
		
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		public bool Equals(UserPageSetting a, UserPageSetting b)
		{
			// Equality here means equal on the chosen column only, not on the whole entity.
			return this.Compare((UserPageSetting) a, (UserPageSetting) b) == 0;
		}
		
		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <returns>A hash code for the specified object.</returns>
		/// <param name="entity">The <see cref="System.Object"/> for which a hash code is to be returned.</param>
		/// <exception cref="ArgumentNullException">The type of obj is a reference type and obj is null.</exception>
		public int GetHashCode(UserPageSetting entity)
		{
			// Whole-entity hash while Equals compares one column, so equal entities can hash
			// differently. A null entity throws.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compare two entity objects
		/// </summary>
		/// <param name="a">First Entity</param>
		/// <param name="b">Second Entity</param>
		/// <returns>Returns 0 if equal, -1 and 1 if not equal</returns>
		public int Compare(UserPageSetting a, UserPageSetting b)
		{
			// Compares by reflection on the property with the same name as the enum member, so the
			// enum names must match the property names.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.Column.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Denotes what UserPageSetting column that the compare should sort on.
		/// </summary>
		public UserPageSettingColumn WhichComparison
		{
			get { return this.Column; }
			set { this.Column = value; }
		}
	}
} // end namespace
