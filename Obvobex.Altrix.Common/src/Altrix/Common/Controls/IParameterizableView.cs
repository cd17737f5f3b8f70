/*
 * Views that take their setup from CommandParameters through ParseParameters.
 */
using Obvobex.Altrix.Core.Commands;
namespace Obvobex.Altrix.Common.Controls
{
    public interface IParameterizableView
    {
        void ParseParameters(CommandParameters parameters);
    }
}
