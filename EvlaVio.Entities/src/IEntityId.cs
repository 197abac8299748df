namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity Primary Key Interface 
	/// </summary>
	public interface IEntityId<EntityKey>: IEntity where EntityKey : IEntityKey, new ()
	{
		/// <summary>
		/// Gets/Sets the Primary Key for this entity
		/// </summary>
		EntityKey EntityId {get; set;}
		
	}
}
