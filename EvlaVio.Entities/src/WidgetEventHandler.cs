/*
 * Delegate signature for event handlers that receive the sender object and a WidgetEventArgs.
 */
namespace EvlaVio.Entities
{
    public delegate void WidgetEventHandler(object sender, WidgetEventArgs e);
}
