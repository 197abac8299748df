/*
 * Carries the facts about one table column on a field of a column enum: its name, CLR and database
 * types, key, identity and null flags, and length. The constructor fixes every value, and all
 * properties are read-only to other code afterwards.
 */
using System;
using System.Data;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Describes the table column behind a member of a column enum.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class ColumnEnumAttribute : Attribute
	{
		/// <summary>
		/// This overload takes no length and passes -1 for it to the full constructor.
		/// </summary>
		public ColumnEnumAttribute(string name, Type systemType, DbType dbType, bool isPrimaryKey, bool isIdentity, bool allowDbNull)
			: this(name, systemType, dbType, isPrimaryKey, isIdentity, allowDbNull, -1)
		{
		}

		public ColumnEnumAttribute(string name, Type systemType, DbType dbType, bool isPrimaryKey, bool isIdentity, bool allowDbNull, int length)
		{
			Name = name;
			SystemType = systemType;
			DbType = dbType;
			IsPrimaryKey = isPrimaryKey;
			IsIdentity = isIdentity;
			AllowDbNull = allowDbNull;
			Length = length;
		}

		public string Name { get; private set; }
		public Type SystemType { get; private set; }
		public DbType DbType { get; private set; }
		public bool IsPrimaryKey { get; private set; }
		public bool IsIdentity { get; private set; }
		public bool AllowDbNull { get; private set; }
		public int Length { get; private set; }
	}
}
