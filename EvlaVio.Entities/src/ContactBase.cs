/*
 * Keeps one row of the Contact table as an editable, bindable entity whose column values all live
 * in a nested Data object. Each property setter runs the same steps: a ColumnChanging event, the
 * field write, promotion of EntityState from Unchanged to Changed, a ColumnChanged event with
 * parent-collection notification, and finally PropertyChanged. Three Data instances share the
 * entity's history: entityData holds the current values, backupData holds a snapshot while an
 * IEditableObject edit is open, and _originalData holds the baseline stored by AcceptChanges that
 * the change checks, GetOriginalEntity and CancelChanges read. Copying passes a dictionary of
 * already-copied objects, so a related Business or BusinessUser reached twice is copied once.
 * Equality, hashing and ToString all work column by column over values, not over identity.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Data;
using EvlaVio.Entities;
using EvlaVio.Entities.Validation;

namespace EvlaVio.Entities
{
	/// <summary>
	/// This class is the BLL class for table EvlaVio.Contact.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	[DataObject(true)]
	public abstract partial class ContactBase:
		EntityBase,
		IEntityId<ContactKey>,
		IComponent,
		IEditableObject,
		INotifyPropertyChanged,
		ICloneable,
		IComparable,
		IDisposable,
		ICloneableEx,
		EvlaVio.Entities.IContact,
		IEntity
	{
		#region Constructors

		/// <summary>
		/// 
		/// </summary>
		public ContactBase():
			base()
		{
			// Every instance starts from a fresh Data holding its defaults: empty FirstName and
			// LastName, ContactId 0, BusinessId Guid.Empty and null for the nullable columns, so
			// the getters return these until a setter runs.
			entityData = new Data();
			backupData = null;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="_businessId"></param>
		/// <param name="_userId"></param>
		/// <param name="_firstName"></param>
		/// <param name="_lastName"></param>
		/// <param name="_name"></param>
		/// <param name="_contactType"></param>
		/// <param name="_email1"></param>
		/// <param name="_email2"></param>
		/// <param name="_logonEmail"></param>
		/// <param name="_company"></param>
		/// <param name="_address1"></param>
		/// <param name="_address2"></param>
		/// <param name="_city"></param>
		/// <param name="_state"></param>
		/// <param name="_zip"></param>
		/// <param name="_country"></param>
		/// <param name="_mobile"></param>
		/// <param name="_homePhone"></param>
		/// <param name="_businessPhone"></param>
		/// <param name="_fax"></param>
		/// <param name="_website"></param>
		/// <param name="_custom1"></param>
		/// <param name="_custom2"></param>
		/// <param name="_custom3"></param>
		/// <param name="_custom4"></param>
		public ContactBase(System.Guid _businessId, System.Nullable<System.Guid> _userId, System.String _firstName, System.String _lastName, System.String _name, System.Byte _contactType, System.String _email1, System.String _email2, System.String _logonEmail, System.String _company, System.String _address1, System.String _address2, System.String _city, System.String _state, System.String _zip, System.String _country, System.String _mobile, System.String _homePhone, System.String _businessPhone, System.String _fax, System.String _website, System.String _custom1, System.String _custom2, System.String _custom3, System.String _custom4):
			base()
		{
			
			// Data must exist before the assignments below, because every setter both reads and
			// writes entityData.
			entityData = new Data();
			backupData = null;

			// Each assignment goes through the public setter, so it raises the column and property
			// events and may promote EntityState; a value equal to the Data default, such as
			// Guid.Empty here or an empty first name, returns early and raises nothing. ContactId
			// is not a parameter and stays 0.
			this.BusinessId = _businessId;
			this.UserId = _userId;
			this.FirstName = _firstName;
			this.LastName = _lastName;
			this.Name = _name;
			this.ContactType = _contactType;
			this.Email1 = _email1;
			this.Email2 = _email2;
			this.LogonEmail = _logonEmail;
			this.Company = _company;
			this.Address1 = _address1;
			this.Address2 = _address2;
			this.City = _city;
			this.State = _state;
			this.Zip = _zip;
			this.Country = _country;
			this.Mobile = _mobile;
			this.HomePhone = _homePhone;
			this.BusinessPhone = _businessPhone;
			this.Fax = _fax;
			this.Website = _website;
			this.Custom1 = _custom1;
			this.Custom2 = _custom2;
			this.Custom3 = _custom3;
			this.Custom4 = _custom4;

		}

		#endregion Constructors

		#region Events

		/// <summary>
		/// ColumnChanging event handler.
		/// </summary>
		[field:NonSerialized]
		public event ContactEventHandler ColumnChanging;
		/// <summary>
		/// ColumnChanged event handler
		/// </summary>
		[field:NonSerialized]
		public event ContactEventHandler ColumnChanged;

		#endregion	
			
		#region Static Methods

		/// <summary>
		/// Creates a new <see cref="Contact"/> instance and stores the values in the 
		/// corresponding properties. 
		/// </summary>
		public static Contact CreateContact(System.Guid _businessId, System.Nullable<System.Guid> _userId, System.String _firstName, System.String _lastName, System.String _name, System.Byte _contactType, System.String _email1, System.String _email2, System.String _logonEmail, System.String _company, System.String _address1, System.String _address2, System.String _city, System.String _state, System.String _zip, System.String _country, System.String _mobile, System.String _homePhone, System.String _businessPhone, System.String _fax, System.String _website, System.String _custom1, System.String _custom2, System.String _custom3, System.String _custom4)
		{
			// Builds through the parameterless Contact constructor and then the setters, so the
			// same early-return and event rules as the constructor apply; ContactId is not among
			// the parameters and keeps the Data default of 0. GetOriginalEntity uses this method
			// to rebuild the accepted baseline.
			Contact newObject = new Contact();
			newObject.BusinessId = _businessId;
			newObject.UserId = _userId;
			newObject.FirstName = _firstName;
			newObject.LastName = _lastName;
			newObject.Name = _name;
			newObject.ContactType = _contactType;
			newObject.Email1 = _email1;
			newObject.Email2 = _email2;
			newObject.LogonEmail = _logonEmail;
			newObject.Company = _company;
			newObject.Address1 = _address1;
			newObject.Address2 = _address2;
			newObject.City = _city;
			newObject.State = _state;
			newObject.Zip = _zip;
			newObject.Country = _country;
			newObject.Mobile = _mobile;
			newObject.HomePhone = _homePhone;
			newObject.BusinessPhone = _businessPhone;
			newObject.Fax = _fax;
			newObject.Website = _website;
			newObject.Custom1 = _custom1;
			newObject.Custom2 = _custom2;
			newObject.Custom3 = _custom3;
			newObject.Custom4 = _custom4;
			

			return newObject;
		}
		#endregion Static Methods

		#region Properties

		/// <summary> 
		/// Base Property ContactId : <see cref="EvlaVio.Entities.ContactColumn.ContactId"/>.
		/// </summary>
		[Description("")]
		[ReadOnlyAttribute(false)]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(true, true, false)]
		public virtual System.Int32 ContactId
		{
			get{ return entityData.ContactId; }
			set
			{
				// Assigning the current value ends here, so no events fire and EntityState stays
				// as it is.
				if (entityData.ContactId == value)
					return;

				// The changing notification carries the old value, read before the write, while
				// ColumnChanged below carries the new one.
				OnColumnChanging(ContactColumn.ContactId, entityData.ContactId);
				entityData.ContactId = value;
				// Unlike the other columns, the key value is also pushed into EntityId; reading
				// EntityId creates its ContactKey on first use, so this line does not meet a null
				// key.
				EntityId.ContactId = value;
				 // Only Unchanged is promoted to Changed; Added, or any other state, is left as it
				 // is, so a contact not yet saved keeps counting as new after edits.
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				// ColumnChanged also reaches the parent collection through NotifyParent, and
				// PropertyChanged comes last, so binding listeners read the value already stored.
				OnColumnChanged(ContactColumn.ContactId, entityData.ContactId);
				OnPropertyChanged("ContactId");
 
			}
		}
		/// <summary> 
		/// Base Property BusinessId : <see cref="EvlaVio.Entities.ContactColumn.BusinessId"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual System.Guid BusinessId
		{
			get{ return entityData.BusinessId; }
			set
			{
				// Guid comparison is by value; assigning Guid.Empty to a fresh entity returns
				// here, since Guid.Empty is the Data default.
				if (entityData.BusinessId == value)
					return;

				OnColumnChanging(ContactColumn.BusinessId, entityData.BusinessId);
				entityData.BusinessId = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.BusinessId, entityData.BusinessId);
				OnPropertyChanged("BusinessId");
 
			}
		}
		/// <summary> 
		/// Base Property UserId : <see cref="EvlaVio.Entities.ContactColumn.UserId"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.Nullable<System.Guid> UserId
		{
			get{ return entityData.UserId; }
			set
			{
				// Lifted nullable comparison: null equals null and differs from any Guid, so
				// clearing a set UserId runs the full change sequence. The old value handed to
				// OnColumnChanging is boxed, so a null UserId arrives there as a null object.
				if (entityData.UserId == value)
					return;

				OnColumnChanging(ContactColumn.UserId, entityData.UserId);
				entityData.UserId = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.UserId, entityData.UserId);
				OnPropertyChanged("UserId");
 
			}
		}
		/// <summary> 
		/// Base Property FirstName : <see cref="EvlaVio.Entities.ContactColumn.FirstName"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 255)]
		public virtual System.String FirstName
		{
			get{ return entityData.FirstName; }
			set
			{
				// String == compares content ordinally, so assigning an equal but distinct string
				// returns early; null and an empty string differ, so replacing the default empty
				// FirstName with null counts as a change.
				if (entityData.FirstName == value)
					return;

				OnColumnChanging(ContactColumn.FirstName, entityData.FirstName);
				entityData.FirstName = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.FirstName, entityData.FirstName);
				OnPropertyChanged("FirstName");
 
			}
		}
		/// <summary> 
		/// Base Property LastName : <see cref="EvlaVio.Entities.ContactColumn.LastName"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 255)]
		public virtual System.String LastName
		{
			get{ return entityData.LastName; }
			set
			{
				if (entityData.LastName == value)
					return;

				OnColumnChanging(ContactColumn.LastName, entityData.LastName);
				// The NotNull and 255-length rules from AddValidationRules concern this value, but
				// the setter itself stores any string, null included.
				entityData.LastName = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.LastName, entityData.LastName);
				OnPropertyChanged("LastName");
 
			}
		}
		/// <summary> 
		/// Base Property Name : <see cref="EvlaVio.Entities.ContactColumn.Name"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String Name
		{
			get{ return entityData.Name; }
			set
			{
				// Name defaults to null in Data, so assigning null to a new entity returns early,
				// while assigning an empty string raises the change events.
				if (entityData.Name == value)
					return;

				OnColumnChanging(ContactColumn.Name, entityData.Name);
				entityData.Name = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.Name, entityData.Name);
				OnPropertyChanged("Name");
 
			}
		}
		/// <summary> 
		/// Base Property ContactType : <see cref="EvlaVio.Entities.ContactColumn.ContactType"/>.
		/// </summary>
		[Description("Customer, Vendor, Internal, External, etc.")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual System.Byte ContactType
		{
			get{ return entityData.ContactType; }
			set
			{
				// ContactType is a byte, so only values from 0 to 255 can be assigned; the Data
				// default is 0.
				if (entityData.ContactType == value)
					return;

				OnColumnChanging(ContactColumn.ContactType, entityData.ContactType);
				entityData.ContactType = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.ContactType, entityData.ContactType);
				OnPropertyChanged("ContactType");
 
			}
		}
		/// <summary> 
		/// Base Property Email1 : <see cref="EvlaVio.Entities.ContactColumn.Email1"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 128)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String Email1
		{
			get{ return entityData.Email1; }
			set
			{
				if (entityData.Email1 == value)
					return;

				// The e-mail columns are declared with length 128 in DataObjectField, against 255
				// for the other text columns; the setter stores any length, and the limit appears
				// only in the rules registered by AddValidationRules.
				OnColumnChanging(ContactColumn.Email1, entityData.Email1);
				entityData.Email1 = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.Email1, entityData.Email1);
				OnPropertyChanged("Email1");
 
			}
		}
		/// <summary> 
		/// Base Property Email2 : <see cref="EvlaVio.Entities.ContactColumn.Email2"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 128)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String Email2
		{
			get{ return entityData.Email2; }
			set
			{
				if (entityData.Email2 == value)
					return;

				OnColumnChanging(ContactColumn.Email2, entityData.Email2);
				entityData.Email2 = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.Email2, entityData.Email2);
				OnPropertyChanged("Email2");
 
			}
		}
		/// <summary> 
		/// Base Property LogonEmail : <see cref="EvlaVio.Entities.ContactColumn.LogonEmail"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 128)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String LogonEmail
		{
			get{ return entityData.LogonEmail; }
			set
			{
				if (entityData.LogonEmail == value)
					return;

				OnColumnChanging(ContactColumn.LogonEmail, entityData.LogonEmail);
				// LogonEmail is a column of its own; nothing in this setter keeps it in step with
				// Email1 or Email2.
				entityData.LogonEmail = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.LogonEmail, entityData.LogonEmail);
				OnPropertyChanged("LogonEmail");
 
			}
		}
		/// <summary> 
		/// Base Property Company : <see cref="EvlaVio.Entities.ContactColumn.Company"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String Company
		{
			get{ return entityData.Company; }
			set
			{
				if (entityData.Company == value)
					return;

				OnColumnChanging(ContactColumn.Company, entityData.Company);
				entityData.Company = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.Company, entityData.Company);
				OnPropertyChanged("Company");
 
			}
		}
		/// <summary> 
		/// Base Property Address1 : <see cref="EvlaVio.Entities.ContactColumn.Address1"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String Address1
		{
			get{ return entityData.Address1; }
			set
			{
				if (entityData.Address1 == value)
					return;

				OnColumnChanging(ContactColumn.Address1, entityData.Address1);
				entityData.Address1 = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.Address1, entityData.Address1);
				OnPropertyChanged("Address1");
 
			}
		}
		/// <summary> 
		/// Base Property Address2 : <see cref="EvlaVio.Entities.ContactColumn.Address2"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String Address2
		{
			get{ return entityData.Address2; }
			set
			{
				if (entityData.Address2 == value)
					return;

				OnColumnChanging(ContactColumn.Address2, entityData.Address2);
				entityData.Address2 = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.Address2, entityData.Address2);
				OnPropertyChanged("Address2");
 
			}
		}
		/// <summary> 
		/// Base Property City : <see cref="EvlaVio.Entities.ContactColumn.City"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String City
		{
			get{ return entityData.City; }
			set
			{
				if (entityData.City == value)
					return;

				OnColumnChanging(ContactColumn.City, entityData.City);
				entityData.City = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.City, entityData.City);
				OnPropertyChanged("City");
 
			}
		}
		/// <summary> 
		/// Base Property State : <see cref="EvlaVio.Entities.ContactColumn.State"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String State
		{
			get{ return entityData.State; }
			set
			{
				if (entityData.State == value)
					return;

				OnColumnChanging(ContactColumn.State, entityData.State);
				entityData.State = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.State, entityData.State);
				OnPropertyChanged("State");
 
			}
		}
		/// <summary> 
		/// Base Property Zip : <see cref="EvlaVio.Entities.ContactColumn.Zip"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String Zip
		{
			get{ return entityData.Zip; }
			set
			{
				if (entityData.Zip == value)
					return;

				OnColumnChanging(ContactColumn.Zip, entityData.Zip);
				// Zip is held as a string, so leading zeros and letters are kept exactly as
				// assigned.
				entityData.Zip = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.Zip, entityData.Zip);
				OnPropertyChanged("Zip");
 
			}
		}
		/// <summary> 
		/// Base Property Country : <see cref="EvlaVio.Entities.ContactColumn.Country"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String Country
		{
			get{ return entityData.Country; }
			set
			{
				if (entityData.Country == value)
					return;

				OnColumnChanging(ContactColumn.Country, entityData.Country);
				entityData.Country = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.Country, entityData.Country);
				OnPropertyChanged("Country");
 
			}
		}
		/// <summary> 
		/// Base Property Mobile : <see cref="EvlaVio.Entities.ContactColumn.Mobile"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String Mobile
		{
			get{ return entityData.Mobile; }
			set
			{
				if (entityData.Mobile == value)
					return;

				OnColumnChanging(ContactColumn.Mobile, entityData.Mobile);
				entityData.Mobile = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.Mobile, entityData.Mobile);
				OnPropertyChanged("Mobile");
 
			}
		}
		/// <summary> 
		/// Base Property HomePhone : <see cref="EvlaVio.Entities.ContactColumn.HomePhone"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String HomePhone
		{
			get{ return entityData.HomePhone; }
			set
			{
				if (entityData.HomePhone == value)
					return;

				OnColumnChanging(ContactColumn.HomePhone, entityData.HomePhone);
				entityData.HomePhone = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.HomePhone, entityData.HomePhone);
				OnPropertyChanged("HomePhone");
 
			}
		}
		/// <summary> 
		/// Base Property BusinessPhone : <see cref="EvlaVio.Entities.ContactColumn.BusinessPhone"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String BusinessPhone
		{
			get{ return entityData.BusinessPhone; }
			set
			{
				if (entityData.BusinessPhone == value)
					return;

				OnColumnChanging(ContactColumn.BusinessPhone, entityData.BusinessPhone);
				entityData.BusinessPhone = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.BusinessPhone, entityData.BusinessPhone);
				OnPropertyChanged("BusinessPhone");
 
			}
		}
		/// <summary> 
		/// Base Property Fax : <see cref="EvlaVio.Entities.ContactColumn.Fax"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String Fax
		{
			get{ return entityData.Fax; }
			set
			{
				if (entityData.Fax == value)
					return;

				OnColumnChanging(ContactColumn.Fax, entityData.Fax);
				entityData.Fax = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.Fax, entityData.Fax);
				OnPropertyChanged("Fax");
 
			}
		}
		/// <summary> 
		/// Base Property Website : <see cref="EvlaVio.Entities.ContactColumn.Website"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String Website
		{
			get{ return entityData.Website; }
			set
			{
				if (entityData.Website == value)
					return;

				OnColumnChanging(ContactColumn.Website, entityData.Website);
				entityData.Website = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.Website, entityData.Website);
				OnPropertyChanged("Website");
 
			}
		}
		/// <summary> 
		/// Base Property Custom1 : <see cref="EvlaVio.Entities.ContactColumn.Custom1"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String Custom1
		{
			get{ return entityData.Custom1; }
			set
			{
				if (entityData.Custom1 == value)
					return;

				OnColumnChanging(ContactColumn.Custom1, entityData.Custom1);
				entityData.Custom1 = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.Custom1, entityData.Custom1);
				OnPropertyChanged("Custom1");
 
			}
		}
		/// <summary> 
		/// Base Property Custom2 : <see cref="EvlaVio.Entities.ContactColumn.Custom2"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String Custom2
		{
			get{ return entityData.Custom2; }
			set
			{
				if (entityData.Custom2 == value)
					return;

				OnColumnChanging(ContactColumn.Custom2, entityData.Custom2);
				entityData.Custom2 = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.Custom2, entityData.Custom2);
				OnPropertyChanged("Custom2");
 
			}
		}
		/// <summary> 
		/// Base Property Custom3 : <see cref="EvlaVio.Entities.ContactColumn.Custom3"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String Custom3
		{
			get{ return entityData.Custom3; }
			set
			{
				if (entityData.Custom3 == value)
					return;

				OnColumnChanging(ContactColumn.Custom3, entityData.Custom3);
				entityData.Custom3 = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.Custom3, entityData.Custom3);
				OnPropertyChanged("Custom3");
 
			}
		}
		/// <summary> 
		/// Base Property Custom4 : <see cref="EvlaVio.Entities.ContactColumn.Custom4"/>.
		/// </summary>
		[Description("")]
		[BindableAttribute(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[XmlElementAttribute(IsNullable = true)]
		public virtual System.String Custom4
		{
			get{ return entityData.Custom4; }
			set
			{
				if (entityData.Custom4 == value)
					return;

				OnColumnChanging(ContactColumn.Custom4, entityData.Custom4);
				entityData.Custom4 = value;
				 if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
				{
                    this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ContactColumn.Custom4, entityData.Custom4);
				// Custom4 is the last of the 26 columns; each name passed to OnPropertyChanged
				// matches its property name, which is what INotifyPropertyChanged listeners match
				// on.
				OnPropertyChanged("Custom4");
 
			}
		}
		#endregion Properties

		#region Methods

		/// <summary>
		/// Extended versions of common data entity methods.
		/// </summary>
		protected override void AddValidationRules()
		{
			
			// Only FirstName and LastName get a NotNull rule, matching the only two string columns
			// marked non-nullable in their DataObjectField attributes. Each rule receives the
			// property name, a display name and, for length rules, the limit.
			ValidationRules.AddRule(CommonRules.NotNull, new Validation.ValidationRuleArgs("FirstName", "First Name"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("FirstName", "First Name", 255));
			ValidationRules.AddRule(CommonRules.NotNull, new Validation.ValidationRuleArgs("LastName", "Last Name"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("LastName", "Last Name", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Name", "Name", 255));
			// The three e-mail columns use 128, the same limit as their DataObjectField
			// attributes; every other length rule uses 255.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Email1", "Email1", 128));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Email2", "Email2", 128));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("LogonEmail", "Logon Email", 128));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Company", "Company", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Address1", "Address1", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Address2", "Address2", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("City", "City", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("State", "State", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Zip", "Zip", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Country", "Country", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Mobile", "Mobile", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("HomePhone", "Home Phone", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("BusinessPhone", "Business Phone", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Fax", "Fax", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Website", "Website", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Custom1", "Custom1", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Custom2", "Custom2", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Custom3", "Custom3", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Custom4", "Custom4", 255));
		}

		#endregion

		#region Table Meta Data
		
		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// The same word that EntityTrackingKey puts before the ContactId.
			get { return "Contact"; }
		}
		/// <summary>
		/// 
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()] 
		[Browsable(false)]
		public override String[] TableColumns
		{
			get
			{
				// A new array is built on each read, so a caller that changes it does not affect
				// later reads. Its order matches the property declarations and ToString's
				// placeholders 0 to 25: 26 names from ContactId to Custom4.
				return new string[] {
				"ContactId",
				"BusinessId",
				"UserId",
				"FirstName",
				"LastName",
				"Name",
				"ContactType",
				"Email1",
				"Email2",
				"LogonEmail",
				"Company",
				"Address1",
				"Address2",
				"City",
				"State",
				"Zip",
				"Country",
				"Mobile",
				"HomePhone",
				"BusinessPhone",
				"Fax",
				"Website",
				"Custom1",
				"Custom2",
				"Custom3",
				"Custom4"};
			}
		}
		
		#endregion Table Meta Data

		#region Cancel New Event
		/// <summary>
		/// Binding cancel new event.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// The cancel new event delegate.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	
		/// <summary>
		/// This method should be called when the new binding
		/// is cancelled.
		/// </summary>
		public void OnCancelAddNew()
		{
			// While entity events are suppressed, as Copy does when filling a new copy,
			// subscribers are not told about the cancelled add.
			if (SuppressEntityEvents) return;

			// An event with no subscribers is null, hence the check before raising.
			if (CancelAddNew != null)
				CancelAddNew(this, EventArgs.Empty);
		}
		#endregion

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open keeps the first snapshot, so CancelEdit
			// rolls back to the values before the outermost BeginEdit.
			if (!inTxn)
			{
				// The snapshot is whatever Data.Clone returns; CancelEdit later installs this
				// object as entityData directly.
				backupData = entityData.Clone() as Data;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			// Without a preceding BeginEdit there is nothing to restore, so CancelEdit then does
			// nothing, not even the removal from the parent collection.
			if (inTxn)
			{
				// The snapshot itself becomes the current data, and its reference is cleared so a
				// later CancelEdit cannot install it a second time.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is taken out of its TList; an
				// existing row only loses its edits.
				if (bindingIsNew && parentCollection != null)
					parentCollection.Remove(this as Contact);
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// IsDirty decides whether committing changes the state; an edit that left the
				// entity clean leaves EntityState alone.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						// A row added through binding becomes Added on its first dirty commit and
						// stops counting as a new binding.
						this.EntityState = EvlaVio.Entities.EntityState.Added;
						bindingIsNew = false;
					}
					else
						if (this.EntityState==EvlaVio.Entities.EntityState.Unchanged)
						{
                            this.EntityState = EvlaVio.Entities.EntityState.Changed;
						}
				}
				// Cleared whether or not the entity was dirty, so a later CancelEdit no longer
				// removes this row from its collection.
				bindingIsNew = false;
				// Leaving the transaction lets NotifyParent reach the parent collection again on
				// later column changes; EndEdit itself sends no notification.
				inTxn = false;
			}
		}

		#endregion

		#region Parent/Child management

		/// <summary>
		/// The collection to which this entity belongs.
		/// </summary>
		[NonSerialized()]
		private TList<Contact> parentCollection;
		/// <summary>
		/// The collection to which this entity belongs.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A value that is not a TList<Contact>, such as a list of another entity type, is
			// stored as null, and the entity then has no parent to notify or to remove itself
			// from.
			set { parentCollection = value as TList<Contact>; }
		}
		/// <summary>
		/// A flag denoting in-transaction state.
		/// Is the entity in the midst of a BeginEdit/EndEdit operation?
		/// </summary>
		private bool inTxn;
		/// <summary>
		/// Notify the parent collection that we've been modified.
		/// </summary>
		private void NotifyParent()
		{
			// Suppression is checked first, so while a copy is being filled its changes do not
			// reach any collection.
			if (SuppressEntityEvents) return;

			// Changes made between BeginEdit and EndEdit are not forwarded, and an entity outside
			// any TList has nothing to notify.
			if (!inTxn && parentCollection != null)
				parentCollection.EntityChanged(this as Contact);
		}

		#endregion

		#region Copy Methods
		/// <summary>
		/// Copies this instance.
		/// </summary>
		/// <returns></returns>
		protected virtual Contact Copy(IDictionary existingCopies)
		{
			// A null map starts a new copy graph; passing the same map through Clone(IDictionary)
			// lets several entities copied together share copies of common related objects.
			if (existingCopies == null)
                existingCopies = new Hashtable();
			Contact newCopy = new Contact();
            // This entity is registered before its related objects are copied, so a related object
            // that refers back to this contact finds the copy instead of recursing. With a
            // Hashtable, adding the same entity twice to one map makes Add throw
            // ArgumentException.
            existingCopies.Add(this, newCopy);
			// While this is set, setters on the copy skip their events and parent notification;
			// the EntityState promotion inside the setters still runs, which is why state is
			// copied at the end.
			newCopy.SuppressEntityEvents = true;
			// ContactId is copied here, unlike in CreateContact, so the copy keeps the same key
			// and builds the same default EntityTrackingKey.
			newCopy.ContactId = this.ContactId;
			newCopy.BusinessId = this.BusinessId;
			newCopy.UserId = this.UserId;
			newCopy.FirstName = this.FirstName;
			newCopy.LastName = this.LastName;
			newCopy.Name = this.Name;
			newCopy.ContactType = this.ContactType;
			newCopy.Email1 = this.Email1;
			newCopy.Email2 = this.Email2;
			newCopy.LogonEmail = this.LogonEmail;
			newCopy.Company = this.Company;
			newCopy.Address1 = this.Address1;
			newCopy.Address2 = this.Address2;
			newCopy.City = this.City;
			newCopy.State = this.State;
			newCopy.Zip = this.Zip;
			newCopy.Country = this.Country;
			newCopy.Mobile = this.Mobile;
			newCopy.HomePhone = this.HomePhone;
			newCopy.BusinessPhone = this.BusinessPhone;
			newCopy.Fax = this.Fax;
			newCopy.Website = this.Website;
			newCopy.Custom1 = this.Custom1;
			newCopy.Custom2 = this.Custom2;
			newCopy.Custom3 = this.Custom3;
			newCopy.Custom4 = this.Custom4;
			// Worked case: when two contacts sharing one Business are copied with one map, the
			// first copy clones the Business and records it, and the second finds it in the map
			// and points at that same clone. A null source falls to the else branch, where
			// MakeCopyOf returns null.
			if ((BusinessIdSource != null) && existingCopies.Contains(BusinessIdSource))
                newCopy.BusinessIdSource = existingCopies[BusinessIdSource] as Business;
            else
                newCopy.BusinessIdSource = MakeCopyOf(BusinessIdSource, existingCopies) as Business;
			// Same lookup-or-copy rule for the related BusinessUser; a related object that is
			// neither ICloneableEx nor ICloneable makes MakeCopyOf throw NotSupportedException,
			// and the whole copy fails.
			if ((UserIdSource != null) && existingCopies.Contains(UserIdSource))
                newCopy.UserIdSource = existingCopies[UserIdSource] as BusinessUser;
            else
                newCopy.UserIdSource = MakeCopyOf(UserIdSource, existingCopies) as BusinessUser;
	
			// Set after all setters ran, so the copy reports the source's state rather than
			// whatever state the setters produced on the fresh object.
			newCopy.EntityState = this.EntityState;
			// From here the copy behaves like any other entity, and its setters raise events
			// again.
			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}
		/// <summary>
		/// Copies this instance.
		/// </summary>
		/// <returns></returns>
		public virtual Contact Copy()
		{
            // Starts with a fresh map, so related objects are copied anew rather than shared with
            // any earlier copy.
            return this.Copy(null);
		}
	
		#region ICloneable Members

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
        public object Clone()
        {
            // Same result as Copy(), returned as object for ICloneable.
            return this.Copy(null);
        }

		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
            // The ICloneableEx entry point; MakeCopyOf calls it when copying a graph and passes
            // its map along.
            return this.Copy(existingCopies);
		}

        /// <summary>
        /// Clones the given object.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <returns></returns>
        public static object MakeCopyOf(object x)
        {
            // Null passes through as null instead of throwing, so callers can copy optional
            // references directly.
            if (x == null) return null;
            if (x is ICloneable)
                return (x as ICloneable).Clone();
            // Anything that is not ICloneable cannot be copied here and raises an exception.
            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }


        /// <summary>
        /// Helper method to call the Clone methods on an object if they are support otherwise
        /// return the original instance.
        /// </summary>
        /// <param name="x">Object to be cloned</param>
        /// <returns>A cloned Object is returned.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first because it carries the map, which keeps shared or
			// circular references as one copy; plain ICloneable.Clone starts with no knowledge of
			// earlier copies.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			if (x is ICloneable)
				return (x as ICloneable).Clone();
			// With neither interface available, the object is rejected with an exception rather
			// than returned as is.
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		/// <summary>
		/// Creates a strongly typed copy.
		/// </summary>
		/// <returns></returns>
		public virtual Contact DeepCopy()
		{
			// Delegates to EntityHelper.Clone instead of going through Copy.
			return EntityHelper.Clone<Contact>(this as Contact);
		}

		#endregion
		#endregion

		#region AbstractEntity members

		/// <summary>
		/// Cancels the current edit operation by rolling back to 
		/// the original (and unedited) state. Only valid when <see cref="IsDirty"/>
		/// is <code>true</code> or entity <see cref="EntityState"/> is <code>New</code>.
		/// </summary>
		public override void CancelChanges()
		{
			// Cast to the interface because CancelEdit is implemented explicitly; when an edit is
			// open, this path also removes a row added through binding from its parent collection.
			IEditableObject self = (IEditableObject)this;
			self.CancelEdit();
			// CancelEdit has already restored any snapshot taken by BeginEdit. The data is then
			// replaced by a clone of the last accepted data. If no data was ever accepted,
			// entityData keeps its current values.
            if (_originalData != null)
    			entityData = _originalData.Clone() as Data;
		}

		/// <summary>
		/// Only valid when <see cref="IsDirty"/>
		/// is <code>true</code> or entity <see cref="EntityState"/> is <code>New</code>.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// From this point IsPropertyChanged and HasDataChanged compare against the values held
			// now, so they report no change until a column is set to a different value.
			_originalData = entityData.Clone() as Data;

		}


		/// <summary>
		/// Gets a value evaluating to true if changes have been made to the entity.
		/// </summary>
		/// <returns>Returns true if the entity is dirty.</returns>
		/// <remarks>This overload is useful for determining if a specific column has changed.</remarks>
		public bool IsPropertyChanged(ContactColumn column)
		{
			if (this._originalData == null)
				return false;
			// _originalData is set only by AcceptChanges. Before the first AcceptChanges, no
			// column is reported changed.
			switch (column)
			{
				// ContactId is compared like every other column, so a key change counts as a
				// property change.
				case ContactColumn.ContactId:
					return (entityData.ContactId != _originalData.ContactId);
				case ContactColumn.BusinessId:
					return (entityData.BusinessId != _originalData.BusinessId);
				case ContactColumn.UserId:
					// Nullable comparison: null against null is unchanged, and null against any
					// Guid is changed.
					return (entityData.UserId != _originalData.UserId);
				case ContactColumn.FirstName:
					// Ordinal content comparison, in which empty and null count as different.
					return (entityData.FirstName != _originalData.FirstName);
				case ContactColumn.LastName:
					return (entityData.LastName != _originalData.LastName);
				case ContactColumn.Name:
					return (entityData.Name != _originalData.Name);
				case ContactColumn.ContactType:
					return (entityData.ContactType != _originalData.ContactType);
				case ContactColumn.Email1:
					return (entityData.Email1 != _originalData.Email1);
				case ContactColumn.Email2:
					return (entityData.Email2 != _originalData.Email2);
				case ContactColumn.LogonEmail:
					return (entityData.LogonEmail != _originalData.LogonEmail);
				case ContactColumn.Company:
					return (entityData.Company != _originalData.Company);
				case ContactColumn.Address1:
					return (entityData.Address1 != _originalData.Address1);
				case ContactColumn.Address2:
					return (entityData.Address2 != _originalData.Address2);
				case ContactColumn.City:
					return (entityData.City != _originalData.City);
				case ContactColumn.State:
					return (entityData.State != _originalData.State);
				case ContactColumn.Zip:
					return (entityData.Zip != _originalData.Zip);
				case ContactColumn.Country:
					return (entityData.Country != _originalData.Country);
				case ContactColumn.Mobile:
					return (entityData.Mobile != _originalData.Mobile);
				case ContactColumn.HomePhone:
					return (entityData.HomePhone != _originalData.HomePhone);
				case ContactColumn.BusinessPhone:
					return (entityData.BusinessPhone != _originalData.BusinessPhone);
				case ContactColumn.Fax:
					return (entityData.Fax != _originalData.Fax);
				case ContactColumn.Website:
					return (entityData.Website != _originalData.Website);
				case ContactColumn.Custom1:
					return (entityData.Custom1 != _originalData.Custom1);
				case ContactColumn.Custom2:
					return (entityData.Custom2 != _originalData.Custom2);
				case ContactColumn.Custom3:
					return (entityData.Custom3 != _originalData.Custom3);
				case ContactColumn.Custom4:
					return (entityData.Custom4 != _originalData.Custom4);
				// A ContactColumn value outside the 26 cases reports no change instead of
				// throwing.
				default:
					return false;
			}
		}
	
		/// <summary>
		/// Gets a value evaluating to true if changes have been made to the entity.
		/// </summary>
		/// <returns>Returns true if the entity is dirty.</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			// As in IsPropertyChanged, nothing has changed before the first AcceptChanges. The || chain stops evaluating further columns after the first
			// difference.
			bool hasChanged = false;
			// Example: if only City differs, the first thirteen comparisons are false and the City
			// line sets hasChanged; each later line then keeps true without reading its column.
			hasChanged = hasChanged || (entityData.ContactId != _originalData.ContactId);
			hasChanged = hasChanged || (entityData.BusinessId != _originalData.BusinessId);
			hasChanged = hasChanged || (entityData.UserId != _originalData.UserId);
			hasChanged = hasChanged || (entityData.FirstName != _originalData.FirstName);
			hasChanged = hasChanged || (entityData.LastName != _originalData.LastName);
			hasChanged = hasChanged || (entityData.Name != _originalData.Name);
			hasChanged = hasChanged || (entityData.ContactType != _originalData.ContactType);
			hasChanged = hasChanged || (entityData.Email1 != _originalData.Email1);
			hasChanged = hasChanged || (entityData.Email2 != _originalData.Email2);
			hasChanged = hasChanged || (entityData.LogonEmail != _originalData.LogonEmail);
			hasChanged = hasChanged || (entityData.Company != _originalData.Company);
			hasChanged = hasChanged || (entityData.Address1 != _originalData.Address1);
			hasChanged = hasChanged || (entityData.Address2 != _originalData.Address2);
			hasChanged = hasChanged || (entityData.City != _originalData.City);
			hasChanged = hasChanged || (entityData.State != _originalData.State);
			hasChanged = hasChanged || (entityData.Zip != _originalData.Zip);
			hasChanged = hasChanged || (entityData.Country != _originalData.Country);
			hasChanged = hasChanged || (entityData.Mobile != _originalData.Mobile);
			hasChanged = hasChanged || (entityData.HomePhone != _originalData.HomePhone);
			hasChanged = hasChanged || (entityData.BusinessPhone != _originalData.BusinessPhone);
			hasChanged = hasChanged || (entityData.Fax != _originalData.Fax);
			hasChanged = hasChanged || (entityData.Website != _originalData.Website);
			hasChanged = hasChanged || (entityData.Custom1 != _originalData.Custom1);
			hasChanged = hasChanged || (entityData.Custom2 != _originalData.Custom2);
			hasChanged = hasChanged || (entityData.Custom3 != _originalData.Custom3);
			hasChanged = hasChanged || (entityData.Custom4 != _originalData.Custom4);
			return hasChanged;
		}


		
		/// <summary>
		/// Gets the original entity if changed.
		/// </summary>
		/// <returns></returns>
		public Contact GetOriginalEntity()
		{
            // With no baseline yet, a copy of the current values is returned instead, including
            // ContactId and the related source objects.
            if (_originalData == null)
                return (Contact)this.Clone();
            // Rebuilt from the baseline through CreateContact, which has no ContactId parameter,
            // so the result carries ContactId 0.
            return(Contact)(CreateContact (this._originalData.BusinessId, this._originalData.UserId, this._originalData.FirstName, this._originalData.LastName, this._originalData.Name, this._originalData.ContactType, this._originalData.Email1, this._originalData.Email2, this._originalData.LogonEmail, this._originalData.Company, this._originalData.Address1, this._originalData.Address2, this._originalData.City, this._originalData.State, this._originalData.Zip, this._originalData.Country, this._originalData.Mobile, this._originalData.HomePhone, this._originalData.BusinessPhone, this._originalData.Fax, this._originalData.Website, this._originalData.Custom1, this._originalData.Custom2, this._originalData.Custom3, this._originalData.Custom4));
		}

		/// <summary>
		/// Test whether Object1 is a <see cref="ContactBase"/> whose property values all match this instance.
		/// </summary>
		/// <param name="Object1">Object 1.</param>
		/// <returns>true if Object1 equals this instance</returns>
		public override bool Equals(object Object1)
		{
			// The test against DBNull.Value is by reference, so a DBNull cell from a data row does
			// not equal a contact. Any ContactBase subclass whose 26 columns match counts as
			// equal, because only ContactBase is required.
			return Object1 != null 
				&& Object1 != DBNull.Value
				&& Object1 is ContactBase 
				&& EvlaVio.Entities.ContactBase.ValueEquals(this, (ContactBase)Object1);
		}
		/// <summary>
		/// Recommended Hash Code Provider for an Aggregate of Values.
		/// </summary>
		/// <returns><see cref="System.Int32"/> Hash Code</returns>
		public override int GetHashCode()
		{
			// Nullable strings are hashed as empty when null, so a null field and an empty field
			// hash alike. That is consistent with Equals, which keeps them apart but never
			// requires different hashes. A null FirstName or LastName hashes as empty
			// too. The hash depends on mutable fields, so changing an entity held in a
			// hash set or used as a dictionary key loses it there.
			return this.ContactId.GetHashCode()
^this.BusinessId.GetHashCode()
^(this.UserId.HasValue ? this.UserId.ToString() : String.Empty).GetHashCode()
^(this.FirstName == null ? String.Empty : this.FirstName).GetHashCode()
^(this.LastName == null ? String.Empty : this.LastName).GetHashCode()
^(Name == null ? string.Empty : Name.ToString()).GetHashCode()
^this.ContactType.GetHashCode()
^(Email1 == null ? string.Empty : Email1.ToString()).GetHashCode()
^(Email2 == null ? string.Empty : Email2.ToString()).GetHashCode()
^(LogonEmail == null ? string.Empty : LogonEmail.ToString()).GetHashCode()
^(Company == null ? string.Empty : Company.ToString()).GetHashCode()
^(Address1 == null ? string.Empty : Address1.ToString()).GetHashCode()
^(Address2 == null ? string.Empty : Address2.ToString()).GetHashCode()
^(City == null ? string.Empty : City.ToString()).GetHashCode()
^(State == null ? string.Empty : State.ToString()).GetHashCode()
^(Zip == null ? string.Empty : Zip.ToString()).GetHashCode()
^(Country == null ? string.Empty : Country.ToString()).GetHashCode()
^(Mobile == null ? string.Empty : Mobile.ToString()).GetHashCode()
^(HomePhone == null ? string.Empty : HomePhone.ToString()).GetHashCode()
^(BusinessPhone == null ? string.Empty : BusinessPhone.ToString()).GetHashCode()
^(Fax == null ? string.Empty : Fax.ToString()).GetHashCode()
^(Website == null ? string.Empty : Website.ToString()).GetHashCode()
^(Custom1 == null ? string.Empty : Custom1.ToString()).GetHashCode()
^(Custom2 == null ? string.Empty : Custom2.ToString()).GetHashCode()
^(Custom3 == null ? string.Empty : Custom3.ToString()).GetHashCode()
^(Custom4 == null ? string.Empty : Custom4.ToString()).GetHashCode();
		}
		/// <summary>
		/// Test whether all property values of toObject match this instance.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns>true if toObject equals this instance</returns>
		public virtual bool Equals(ContactBase toObject)
		{
			// Null gives false here, whereas the static ValueEquals treats two nulls as equal.
			if(toObject == null)
			{
				return false;
			}
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Test whether both are null or all properties value are equal.
		/// </summary>
		/// <param name="Object1"><see cref="ContactBase"/> Object 1.</param>
		/// <param name="Object2"><see cref="ContactBase"/> Object 2.</param>
		/// <returns>true if Object1 equals Object2</returns>
		public static bool ValueEquals(ContactBase Object1, ContactBase Object2)
		{
		//equal if both are null
			if(Object1 == null && Object2 == null)
			{
				// Two null references count as equal.
				return true;
			}
			else if(Object1 == null ^ Object2 == null)
			{
				// The XOR of the two null tests is true exactly when one side is null, and that
				// case is unequal.
				return false;
			}

			// Scratch flags reused for each nullable string, holding whether each side's value is
			// null.
			bool tempBoolObj1, tempBoolObj2;

			//columns
			bool ContactId_Match = Object1.ContactId == Object2.ContactId;
			bool BusinessId_Match = Object1.BusinessId == Object2.BusinessId;
			// Worked cases: both null gives true through the second clause; one null gives false
			// because both clauses need the same nullness; two equal Guids give true through the
			// first.
			bool UserId_Match = (Object1.UserId != null
					&& Object2.UserId != null
					&& (Object1.UserId == Object2.UserId)
				) ||  (Object1.UserId == null
					&& Object2.UserId == null);
			// FirstName and LastName use plain string ==, which already treats two nulls as equal
			// and otherwise compares content.
			bool FirstName_Match = Object1.FirstName == Object2.FirstName;
			bool LastName_Match = Object1.LastName == Object2.LastName;
			tempBoolObj1 = (Object1.Name == null );
			tempBoolObj2 = (Object2.Name == null );
			// Worked case: Name null on one side and empty on the other gives tempBoolObj1 true
			// and tempBoolObj2 false, so both clauses fail and the column does not match; null
			// with null matches through the second clause.
			bool Name_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.Name == Object2.Name
				) || (tempBoolObj1 && tempBoolObj2);
			bool ContactType_Match = Object1.ContactType == Object2.ContactType;
			tempBoolObj1 = (Object1.Email1 == null );
			tempBoolObj2 = (Object2.Email1 == null );
			bool Email1_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.Email1 == Object2.Email1
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.Email2 == null );
			tempBoolObj2 = (Object2.Email2 == null );
			bool Email2_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.Email2 == Object2.Email2
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.LogonEmail == null );
			tempBoolObj2 = (Object2.LogonEmail == null );
			bool LogonEmail_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.LogonEmail == Object2.LogonEmail
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.Company == null );
			tempBoolObj2 = (Object2.Company == null );
			bool Company_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.Company == Object2.Company
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.Address1 == null );
			tempBoolObj2 = (Object2.Address1 == null );
			bool Address1_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.Address1 == Object2.Address1
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.Address2 == null );
			tempBoolObj2 = (Object2.Address2 == null );
			bool Address2_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.Address2 == Object2.Address2
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.City == null );
			tempBoolObj2 = (Object2.City == null );
			bool City_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.City == Object2.City
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.State == null );
			tempBoolObj2 = (Object2.State == null );
			bool State_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.State == Object2.State
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.Zip == null );
			tempBoolObj2 = (Object2.Zip == null );
			bool Zip_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.Zip == Object2.Zip
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.Country == null );
			tempBoolObj2 = (Object2.Country == null );
			bool Country_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.Country == Object2.Country
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.Mobile == null );
			tempBoolObj2 = (Object2.Mobile == null );
			bool Mobile_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.Mobile == Object2.Mobile
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.HomePhone == null );
			tempBoolObj2 = (Object2.HomePhone == null );
			bool HomePhone_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.HomePhone == Object2.HomePhone
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.BusinessPhone == null );
			tempBoolObj2 = (Object2.BusinessPhone == null );
			bool BusinessPhone_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.BusinessPhone == Object2.BusinessPhone
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.Fax == null );
			tempBoolObj2 = (Object2.Fax == null );
			bool Fax_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.Fax == Object2.Fax
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.Website == null );
			tempBoolObj2 = (Object2.Website == null );
			bool Website_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.Website == Object2.Website
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.Custom1 == null );
			tempBoolObj2 = (Object2.Custom1 == null );
			bool Custom1_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.Custom1 == Object2.Custom1
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.Custom2 == null );
			tempBoolObj2 = (Object2.Custom2 == null );
			bool Custom2_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.Custom2 == Object2.Custom2
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.Custom3 == null );
			tempBoolObj2 = (Object2.Custom3 == null );
			bool Custom3_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.Custom3 == Object2.Custom3
				) || (tempBoolObj1 && tempBoolObj2);
			tempBoolObj1 = (Object1.Custom4 == null );
			tempBoolObj2 = (Object2.Custom4 == null );
			bool Custom4_Match = ( !tempBoolObj1 && !tempBoolObj2 
					&& Object1.Custom4 == Object2.Custom4
				) || (tempBoolObj1 && tempBoolObj2);


			// Every column must match, the key ContactId included, so two contacts with identical
			// details but different ids are unequal; related source objects are not compared.
			bool AllPropertiesMatch = ContactId_Match
					&& BusinessId_Match
					&& UserId_Match
					&& FirstName_Match
					&& LastName_Match
					&& Name_Match
					&& ContactType_Match
					&& Email1_Match
					&& Email2_Match
					&& LogonEmail_Match
					&& Company_Match
					&& Address1_Match
					&& Address2_Match
					&& City_Match
					&& State_Match
					&& Zip_Match
					&& Country_Match
					&& Mobile_Match
					&& HomePhone_Match
					&& BusinessPhone_Match
					&& Fax_Match
					&& Website_Match
					&& Custom1_Match
					&& Custom2_Match
					&& Custom3_Match
					&& Custom4_Match
				;
			return AllPropertiesMatch;

		}
        /// <summary>
        /// Compares to.
        /// </summary>
        /// <param name="obj">The obj.</param>
        public virtual int CompareTo(object obj)
        {
            throw new NotImplementedException();
        }

		#region IComponent Members

		/// <summary>
		/// Backing store for IComponent.Site; the attributes on Site keep it out of XML and SOAP
		/// serialization.
		/// </summary>
		ISite _site;
		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value>The site.</value>
		[XmlIgnore, Browsable(false), SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}


		#endregion

		#region IDisposable Members
		/// <summary>
		/// 
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
	
		/// <summary>
		/// 
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cut before Disposed is raised, so neither handlers nor later
			// column changes reach the old collection through this entity.
			parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Only the managed path raises Disposed; Dispose(false) does nothing in this class.
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}

		#endregion
		#endregion

		#region EntityId
	
		[System.Xml.Serialization.XmlIgnore]
		public virtual ContactKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity, so the key exists whenever the
				// ContactId setter runs.
				if (_entityId == null)
					_entityId = new ContactKey(this);
				return _entityId;
			}
	
			set
			{
				// An assigned key is reattached to this entity; assigning null clears it, and the
				// next read builds a fresh ContactKey.
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		#endregion
		#region Entity Tracking Key
		/// <summary>
		/// EntityTrackingKey is used to track the uniqueness of the entity.
		/// It is built from the table name and <see cref="ContactId"/> unless set explicitly.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Example: ContactId 42 gives "Contact|42". The key is built once and cached, so a
				// ContactId set afterwards does not change it.
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("Contact").Append("|").Append(this.ContactId.ToString()).ToString();
					return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared to be rebuilt
				// from a new ContactId.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion


		#region Data Properties
	
		/// <summary>
		/// Backing field for EntityId, null until its first read or assignment.
		/// </summary>
		private ContactKey _entityId;
	
		#endregion
		
		

		

		
		#region ToString Method
		
		/// <summary>
		/// ToString Method
		/// </summary>
		/// <returns></returns>
	    public override string ToString()
		{
			System.Text.StringBuilder Tracer = new System.Text.StringBuilder();
			// Placeholders 0 to 25 are the columns in TableColumns order, {26} is
			// Environment.NewLine and {27} is the runtime type, so the text opens with the type
			// name on its own line followed by one "- Column: value" line per column. Invariant
			// culture keeps number formatting independent of the current culture.
			Tracer.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, @"{27}{26}- ContactId: {0}{26}- BusinessId: {1}{26}- UserId: {2}{26}- FirstName: {3}{26}- LastName: {4}{26}- Name: {5}{26}- ContactType: {6}{26}- Email1: {7}{26}- Email2: {8}{26}- LogonEmail: {9}{26}- Company: {10}{26}- Address1: {11}{26}- Address2: {12}{26}- City: {13}{26}- State: {14}{26}- Zip: {15}{26}- Country: {16}{26}- Mobile: {17}{26}- HomePhone: {18}{26}- BusinessPhone: {19}{26}- Fax: {20}{26}- Website: {21}{26}- Custom1: {22}{26}- Custom2: {23}{26}- Custom3: {24}{26}- Custom4: {25}{26}", 
				this.ContactId, 
                this.BusinessId, 
                (this.UserId != null) ? this.UserId.ToString() : string.Empty, 
                this.FirstName, 
                this.LastName, 
                (this.Name == null) ? string.Empty : this.Name.ToString(), 
                this.ContactType, 
                (this.Email1 == null) ? string.Empty : this.Email1.ToString(), 
                (this.Email2 == null) ? string.Empty : this.Email2.ToString(), 
                (this.LogonEmail == null) ? string.Empty : this.LogonEmail.ToString(), 
                (this.Company == null) ? string.Empty : this.Company.ToString(), 
                (this.Address1 == null) ? string.Empty : this.Address1.ToString(), 
                (this.Address2 == null) ? string.Empty : this.Address2.ToString(), 
                (this.City == null) ? string.Empty : this.City.ToString(), 
                (this.State == null) ? string.Empty : this.State.ToString(), 
                (this.Zip == null) ? string.Empty : this.Zip.ToString(), 
                (this.Country == null) ? string.Empty : this.Country.ToString(), 
                (this.Mobile == null) ? string.Empty : this.Mobile.ToString(), 
                (this.HomePhone == null) ? string.Empty : this.HomePhone.ToString(), 
                (this.BusinessPhone == null) ? string.Empty : this.BusinessPhone.ToString(), 
                (this.Fax == null) ? string.Empty : this.Fax.ToString(), 
                (this.Website == null) ? string.Empty : this.Website.ToString(), 
                (this.Custom1 == null) ? string.Empty : this.Custom1.ToString(), 
                (this.Custom2 == null) ? string.Empty : this.Custom2.ToString(), 
                (this.Custom3 == null) ? string.Empty : this.Custom3.ToString(), 
                (this.Custom4 == null) ? string.Empty : this.Custom4.ToString(), 
				Environment.NewLine, 
				this.GetType()
			);
			return Tracer.ToString();	
		}
		
		#endregion

		#region Common Events
		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(ContactColumn column)
		{
			// This overload passes null as the value, so handlers cannot tell it apart from a
			// column whose old value was null.
			OnColumnChanging(column, null);
		}
				
		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(ContactColumn column)
		{
			// Same for the changed notification; NotifyParent still runs through the two-argument
			// overload.
			OnColumnChanged(column, null);
		}


		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(ContactColumn column, object value)
		{
            // Runs before the suppression check, so it happens even while Copy fills a copy with
            // events suppressed. It stops tracking only when the entity is tracked, is not in
            // Added state and the EntityManager is not set to track changed entities.
            if (IsEntityTracked && this.EntityState != EvlaVio.Entities.EntityState.Added && !EntityManager.TrackChangedEntities)
                EntityManager.StopTracking(entityTrackingKey);
			// With events suppressed no ColumnChanging handler runs, but the setter still goes on
			// to write the value.
			if (SuppressEntityEvents) return;
			// Handlers have no way to cancel: the setter writes the new value right after this
			// returns, unless a handler throws.
			if (ColumnChanging != null)
				ColumnChanging(this, new ContactEventArgs(column, value));
		}


		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(ContactColumn column, object value)
		{
			if (SuppressEntityEvents) return;
			// Handlers run before the parent collection hears of the change, and both run before
			// the setter raises PropertyChanged.
			if (ColumnChanged != null)
				ColumnChanged(this, new ContactEventArgs(column, value));
			// Skipped along with the handlers when events are suppressed, because the return above
			// comes first.
			this.NotifyParent();
		}
		#endregion
		#region Data Structure

		/// <summary> 
		/// Enegered Data Object
		/// </summary>
		[System.Serializable()]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class Data : ICloneable, ICloneableEx 
		{
			/// <summary>
			/// Business Entity : Default Value = String.Empty.
			/// </summary>
			public String FirstName = String.Empty;
			/// <summary>
			/// Business Entity : Default Value = String.Empty.
			/// </summary>
			public String LastName = String.Empty;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String Name;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String Email1;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String Email2;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String LogonEmail;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String Company;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String Address1;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String Address2;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String City;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String State;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String Zip;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String Country;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String Mobile;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String HomePhone;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String BusinessPhone;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String Fax;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String Website;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String Custom1;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String Custom2;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String Custom3;
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
			public System.String Custom4;
	
			/// <summary>
			/// References to related objects kept inside Data; XmlIgnore on their properties keeps
			/// them out of XML serialization.
			/// </summary>
			private Business _businessIdSource;
			private BusinessUser _userIdSource;
				
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
	        [XmlIgnore]
	        [Browsable(false)]
			public virtual Business BusinessIdSource
	        {
	        	get { return _businessIdSource; }
	        	set { _businessIdSource = value; }
	        }
			/// <summary>
			/// Business Entity : Default Value = null.
			/// </summary>
	        [XmlIgnore]
	        [Browsable(false)]
			public virtual BusinessUser UserIdSource
	        {
	        	get { return _userIdSource; }
	        	set { _userIdSource = value; }
	        }

			/// <summary>
			/// 
			/// </summary>
			public Int32 ContactId = 0;
			/// <summary>
			/// 
			/// </summary>
			public Guid BusinessId = System.Guid.Empty;
			/// <summary>
			/// 
			/// </summary>
			public System.Nullable<Guid> UserId = null;
			/// <summary>
			/// 
			/// </summary>
			public System.Byte ContactType;
			/// <summary>
			/// 
			/// </summary>
			private EvlaVio.Entities.EntityState currentEntityState = EvlaVio.Entities.EntityState.Added;

			/// <summary>
			/// The state of the entity data.
			/// </summary>
	        [Browsable(false)]
			public EvlaVio.Entities.EntityState EntityState
	        {
	        	// Data carries its own state, which starts as Added for a freshly built Data.
	        	get { return currentEntityState; }
	        	set { currentEntityState = value; }
	        }
		}
		#endregion Data Structure

		#region Data Properties
		/// <summary>
		/// Current column values; every property getter and setter reads and writes here.
		/// </summary>
		private Data entityData;
		/// <summary>
		/// Baseline stored by AcceptChanges; it stays null until the first call, and until then
		/// every change check reports no change.
		/// </summary>
		private Data _originalData;
		/// <summary>
		/// Snapshot taken by BeginEdit; non-null only while an IEditableObject edit is open.
		/// </summary>
		private Data backupData;
	
		/// <summary>
		/// Cached tracking key, null until EntityTrackingKey is first read or set; OnColumnChanging
		/// passes this field, not the property, to EntityManager.StopTracking.
		/// </summary>
		private string entityTrackingKey;

		#endregion
	}
}
