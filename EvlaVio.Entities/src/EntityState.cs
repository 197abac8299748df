namespace EvlaVio.Entities
{
    /// <summary>
    /// Represents the state of an entity.
    /// </summary>
    public enum EntityState
    {
        /// <summary>
        /// The unchanged state.
        /// </summary>
        Unchanged,
        /// <summary>
        /// The added state.
        /// </summary>
        Added,
        /// <summary>
        /// The changed state.
        /// </summary>
        Changed,
        /// <summary>
        /// The deleted state.
        /// </summary>
        Deleted
    }
}
