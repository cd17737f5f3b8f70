/*
 * Objects that expose the UIManager they use.
 */
namespace Obvobex.Altrix.Common.Controls
{
    public interface IUIManager
    {
        UIManager UIManager { get; }
    }
}
