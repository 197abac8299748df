using System;
using System.Xml.Serialization;
using System.ComponentModel;
namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity Interface
	/// </summary>
	public interface IEntity
	{
	
		#region Member Properties
		
		/// <summary>
		/// Return the associated DataRepository.TableName
		/// </summary>
		string TableName{ get;}
		
		/// <summary>
		/// Used by EntityState to indicate DAL needs to save entity
		/// </summary>
		bool IsDirty{ get;}
		
		/// <summary>
		/// Used by EntityState to indicate resource has not yet been added to the data source
		/// </summary>
		bool IsNew{ get;}
		
		/// <summary>
		/// Used by EntityState to indicate the entity is marked for deletion
		/// </summary>
		bool IsDeleted { get; }
		
		/// <summary>
		/// Indicates whether the entity passes validation
		/// </summary>
		bool IsValid { get; }
				
		/// <summary>
		/// Entity state
		/// </summary>
		EntityState EntityState { get; }
		#endregion


		#region Methods
		/// <summary>
		/// Reset the state of the entity to non-dirty
		/// </summary>
		void AcceptChanges();
		
		/// <summary>
		/// Force the state of the entity to be deleted
		/// </summary>
		void MarkToDelete();

		/// <summary>
		/// Gets/Sets the Parent Collection if any
		/// </summary>
		object ParentCollection
		{get;set;}
		
		/// <summary>
		/// Gets the columns within the associated entity
		/// </summary>
        String[] TableColumns { get; }
		#endregion
		

		#region Data Properties
		/// <summary>
		/// Free store for a custom data store.
		/// </summary>
		object Tag {get; set;}
		#endregion
		
		#region Events
		/// <summary>
		/// Raised when a property value of the entity changes.
		/// </summary>
		event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		#endregion
		
		
		#region TrackEntity property Region
		
		/// <summary>
		/// A value to indicate if the entity is traceable by the data provider. If true cache tracking status should be flag as IsEntityTracked = true
		/// </summary>
		/// <value>The is entity tracked.</value>
		/// <remarks>This property is used the provide trackability from one tier to another</remarks>
		bool IsEntityTracked {get;set;}

		/// <summary>
		/// Gets/Sets the keys (PK) to track an an entity in the EntityStore
		/// </summary>
		/// <value>The entity tracking key.</value>
		/// <remarks>This property is used the provide trackability from one tier to another</remarks>
		string EntityTrackingKey{get; set; }
		#endregion
	}//End IEntity Interface
}
