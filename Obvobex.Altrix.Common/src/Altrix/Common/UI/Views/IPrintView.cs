/*
 * Views that report whether printing is possible, and print.
 */
namespace Obvobex.Altrix.Common.UI.Views
{
    public interface IPrintView
    {
        bool CanPrint();
        void Print();
    }
}
