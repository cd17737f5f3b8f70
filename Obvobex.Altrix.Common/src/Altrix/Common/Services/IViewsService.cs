/*
 * Contract for showing, hiding and closing views, optionally with CommandParameters, and for
 * getting a view by generic type, by Type or by text.
 */
using System;
using System.Windows.Forms;
using Obvobex.Altrix.Core.Commands;

namespace Obvobex.Altrix.Common.Services
{
    public interface IViewsService
    {
        void Show(Control view);
        void Show(Control view, CommandParameters parameters);
        void Hide(Control view);
        void CloseAll();
        
        T Get<T>() where T : Control;
        Control Get(Type type);
        Control Get(string text);
    }
}
