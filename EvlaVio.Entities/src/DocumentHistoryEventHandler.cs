namespace EvlaVio.Entities
{
    /// <summary>
    /// Represents the method that is called whenever an entity event occurs.
    /// </summary>
    /// <param name="sender">The instance of the entity that called this event.</param>
    /// <param name="e"><see cref="DocumentHistoryEventArgs"/> instance containing event data.</param>
    public delegate void DocumentHistoryEventHandler(object sender, DocumentHistoryEventArgs e);
}
