using Obvobex.Zennolin.Core.Commands;
namespace Obvobex.Zennolin.Common.Controls
{
    /// <summary>
    /// Views that configure themselves from command parameters.
    /// </summary>
    public interface IParameterizableView
    {
        void ParseParameters(CommandParameters parameters);
    }
}
