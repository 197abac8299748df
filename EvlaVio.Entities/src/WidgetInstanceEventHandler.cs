/*
 * Delegate signature for event handlers that receive the sender object and a
 * WidgetInstanceEventArgs.
 */
namespace EvlaVio.Entities
{
    public delegate void WidgetInstanceEventHandler(object sender, WidgetInstanceEventArgs e);
}
