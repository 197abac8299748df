using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// iddupdate object
	/// </summary>
	[Serializable()]
	public class IdUpdate
	{
		/// <summary>
		/// NewId is the saved id; FlexTempId is the client's temporary key used to match it back.
		/// </summary>
		public int NewId;
		public string FlexTempId;
		public int OriginalId;
		
		/// <summary>
		/// default constructor
		/// </summary>
		public IdUpdate()
		{
			
		}
		
		/// <summary>
		/// Constructor with parameters
		/// </summary>
		/// <param name="newId"></param>
		/// <param name="flexTempId"></param>
		/// <param name="originalId"></param>
		public IdUpdate(int newId, string flexTempId, int originalId)
		{
			this.NewId = newId;
			this.FlexTempId = flexTempId;
			this.OriginalId = originalId;
		}
	}
}
