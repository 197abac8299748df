using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;
using EvlaVio.Entities.Validation;

namespace EvlaVio.Entities
{
	/// <summary>
	/// The common part of every entity: its state against the data store, its validation rules
	/// and its change notification. None of it is written to XML, so a deserialized entity starts
	/// as a new one.
	/// </summary>
	[Serializable]
	public abstract class EntityBase : INotifyPropertyChanged
	{
		private EntityState currentEntityState = EntityState.Added;
		private bool suppressEntityEvents;
		private bool isEntityTracked;
		private string entityTrackingKey;

		[NonSerialized]
		private object tag;

		[NonSerialized]
		private ValidationRules validationRules;

		/// <summary>
		/// True while an entity that was added through data binding has not been committed by EndEdit.
		/// </summary>
		protected bool bindingIsNew = true;

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		[XmlIgnore, Browsable(false)]
		public abstract string TableName { get; }

		[XmlIgnore, Browsable(false)]
		public abstract string[] TableColumns { get; }

		[XmlIgnore, Browsable(false)]
		public abstract object ParentCollection { get; set; }

		[XmlIgnore, Browsable(false)]
		public virtual string EntityTrackingKey
		{
			get { return entityTrackingKey; }
			set { entityTrackingKey = value; }
		}

		[XmlIgnore, Browsable(false)]
		public virtual EntityState EntityState
		{
			get { return currentEntityState; }
			set { currentEntityState = value; }
		}

		[XmlIgnore, Browsable(false)]
		public bool IsDirty
		{
			get { return EntityState != EntityState.Unchanged; }
		}

		[XmlIgnore, Browsable(false)]
		public bool IsNew
		{
			get { return EntityState == EntityState.Added; }
			set { EntityState = value ? EntityState.Added : EntityState.Unchanged; }
		}

		[XmlIgnore, Browsable(false)]
		public bool IsDeleted
		{
			get { return EntityState == EntityState.Deleted; }
		}

		[XmlIgnore, Browsable(false)]
		public bool IsValid
		{
			get
			{
				ValidationRules.ValidateRules();
				return ValidationRules.GetBrokenRules().Count == 0;
			}
		}

		/// <summary>
		/// The rules found broken by the last validation (IsValid).
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public BrokenRulesList BrokenRulesList
		{
			get { return ValidationRules.GetBrokenRules(); }
		}

		/// <summary>
		/// The entity's rules, added by AddValidationRules when first asked for.
		/// </summary>
		protected ValidationRules ValidationRules
		{
			get
			{
				if (validationRules == null)
				{
					validationRules = new ValidationRules(this);
					AddValidationRules();
				}
				return validationRules;
			}
		}

		protected virtual void AddValidationRules()
		{
		}

		[XmlIgnore, Browsable(false)]
		public bool SuppressEntityEvents
		{
			get { return suppressEntityEvents; }
			set { suppressEntityEvents = value; }
		}

		[XmlIgnore, Browsable(false)]
		public bool IsEntityTracked
		{
			get { return isEntityTracked; }
			set { isEntityTracked = value; }
		}

		[XmlIgnore, Browsable(false)]
		public object Tag
		{
			get { return tag; }
			set { tag = value; }
		}

		/// <summary>
		/// The current values become the unchanged state.
		/// </summary>
		public virtual void AcceptChanges()
		{
			bindingIsNew = false;
			EntityState = EntityState.Unchanged;
		}

		public abstract void CancelChanges();

		public virtual void MarkToDelete()
		{
			EntityState = EntityState.Deleted;
		}

		protected virtual void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (!SuppressEntityEvents && handler != null)
			{
				handler(this, e);
			}
		}

		/// <summary>
		/// A copy of a value: cloneable values are copied, others are kept as they are.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			return MakeCopyOf(x, new Hashtable());
		}

		/// <summary>
		/// A copy of a value that shares the map of copies already made, so an object reached
		/// twice is copied once.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			if (existingCopies.Contains(x))
				return existingCopies[x];
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			return x;
		}

		/// <summary>
		/// Replaces the entities and lists that a copied data record holds with copies of them.
		/// </summary>
		internal static object CopyRelated(object record, IDictionary existingCopies)
		{
			foreach (FieldInfo field in record.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				object value = field.GetValue(record);
				if (value is ICloneableEx)
					field.SetValue(record, MakeCopyOf(value, existingCopies));
			}
			return record;
		}
	}
}
