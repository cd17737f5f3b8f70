/*
 * Declares Cut, Copy and Paste operations for a clipboard handler.
 */
namespace Obvobex.Zennolin.Common.Lite.Utilities
{
    public interface IClipboardHandler
    {
        void Cut();
        void Copy();
        void Paste();
    }
}
