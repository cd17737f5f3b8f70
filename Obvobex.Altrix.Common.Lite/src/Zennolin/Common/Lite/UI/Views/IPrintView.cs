/*
 * Declares a view that can report whether printing is possible, and can print.
 */
using Obvobex.Zennolin.Core.Commands;
using Obvobex.Zennolin.Core;
using Obvobex.Zennolin.Common.Lite.Controls;


namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
    public interface IPrintView
    {
        bool CanPrint();
        void Print();
    }
}
