/*
 * Controls that configure themselves through a single ConfigureControl call.
 */
namespace Obvobex.Altrix.Common.Controls
{
    public interface IConfigurableControl
    {
        void ConfigureControl();
    }
}
