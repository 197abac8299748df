using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface IContact
	{
		#region Properties
		/// <summary>
		/// ContactId : 
		/// </summary>
		int ContactId {get; set;}
		/// <summary>
		/// BusinessId : 
		/// </summary>
		Guid BusinessId {get; set;}
		/// <summary>
		/// UserId : 
		/// </summary>
		Guid? UserId {get; set;}
		/// <summary>
		/// FirstName : 
		/// </summary>
		string FirstName {get; set;}
		/// <summary>
		/// LastName : 
		/// </summary>
		string LastName {get; set;}
		/// <summary>
		/// Name : 
		/// </summary>
		string Name {get; set;}
		/// <summary>
		/// ContactType : 
		/// </summary>
		byte ContactType {get; set;}
		/// <summary>
		/// Email1 : 
		/// </summary>
		string Email1 {get; set;}
		/// <summary>
		/// Email2 : 
		/// </summary>
		string Email2 {get; set;}
		/// <summary>
		/// LogonEmail : 
		/// </summary>
		string LogonEmail {get; set;}
		/// <summary>
		/// Company : 
		/// </summary>
		string Company {get; set;}
		/// <summary>
		/// Address1 : 
		/// </summary>
		string Address1 {get; set;}
		/// <summary>
		/// Address2 : 
		/// </summary>
		string Address2 {get; set;}
		/// <summary>
		/// City : 
		/// </summary>
		string City {get; set;}
		/// <summary>
		/// State : 
		/// </summary>
		string State {get; set;}
		/// <summary>
		/// Zip : 
		/// </summary>
		string Zip {get; set;}
		/// <summary>
		/// Country : 
		/// </summary>
		string Country {get; set;}
		/// <summary>
		/// Mobile : 
		/// </summary>
		string Mobile {get; set;}
		/// <summary>
		/// HomePhone : 
		/// </summary>
		string HomePhone {get; set;}
		/// <summary>
		/// BusinessPhone : 
		/// </summary>
		string BusinessPhone {get; set;}
		/// <summary>
		/// Fax : 
		/// </summary>
		string Fax {get; set;}
		/// <summary>
		/// Website : 
		/// </summary>
		string Website {get; set;}
		/// <summary>
		/// Custom1 : 
		/// </summary>
		string Custom1 {get; set;}
		/// <summary>
		/// Custom2 : 
		/// </summary>
		string Custom2 {get; set;}
		/// <summary>
		/// Custom3 : 
		/// </summary>
		string Custom3 {get; set;}
		/// <summary>
		/// Custom4 : 
		/// </summary>
		string Custom4 {get; set;}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new IContact instance</returns>
		object Clone();
	}
	
}
