/*
 * Declares a view that takes its CommandParameters through ParseParameters.
 */
using Obvobex.Zennolin.Core.Commands;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public interface IParameterizableView
    {
        void ParseParameters(CommandParameters parameters);
    }
}
