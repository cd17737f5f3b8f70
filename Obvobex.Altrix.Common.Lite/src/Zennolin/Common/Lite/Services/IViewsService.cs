/*
 * Declares a host for view controls: showing them with optional CommandParameters, hiding them,
 * closing them all, and looking them up by generic type, Type or text.
 */
using System;
using System.Windows.Forms;
using Obvobex.Zennolin.Core.Commands;

namespace Obvobex.Zennolin.Common.Lite.Services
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
