/*
 * Declares a void delegate type for handlers taking a sender and SettingEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void SettingEventHandler(object sender, SettingEventArgs e);
}
