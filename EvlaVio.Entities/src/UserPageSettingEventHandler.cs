/*
 * Delegate signature for event handlers that receive the sender object and a
 * UserPageSettingEventArgs.
 */
namespace EvlaVio.Entities
{
    public delegate void UserPageSettingEventHandler(object sender, UserPageSettingEventArgs e);
}
