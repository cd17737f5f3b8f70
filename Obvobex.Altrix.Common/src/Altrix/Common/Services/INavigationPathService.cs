/*
 * Contract for a navigation path of items with links, with Text, Path and Links views of it. Add,
 * GoBack (one step or numBacks steps) and Clear change the path, and NavigationPathChanged reports
 * the changes.
 */
using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Common.Services
{
    using System;
    using System.Collections.Generic;
    using Obvobex.Altrix.Core.Services;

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
