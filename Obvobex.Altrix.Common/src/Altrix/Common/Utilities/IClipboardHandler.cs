/*
 * Handlers for cut, copy and paste commands.
 */
namespace Obvobex.Altrix.Common.Utilities
{
    public interface IClipboardHandler
    {
        void Cut();
        void Copy();
        void Paste();
    }
}
