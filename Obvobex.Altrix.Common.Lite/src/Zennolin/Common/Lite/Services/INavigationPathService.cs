/*
 * Declares a navigation path made of NavigationPathItem links, with Text and Path strings, adding
 * items, going back once or several times, clearing, and a change event.
 */
using System;
using System.Collections.Generic;

namespace Obvobex.Zennolin.Common.Lite.Services
{
    public interface INavigationPathService
    {
        string Text { get; }
        string Path { get; }
        List<NavigationPathItem> Links { get; }

        void Add(object item, string link);
        void GoBack();
        void GoBack(int numBacks);
        void Clear();

        event EventHandler NavigationPathChanged;
    }
}
