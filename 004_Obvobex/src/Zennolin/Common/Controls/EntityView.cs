using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Security.Permissions;
using Infragistics.Win;
using Obvobex;
using Obvobex.Zennolin;
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Extensions;
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Core;
using Obvobex.Zennolin.Core.Commands;
using Obvobex.Zennolin.Common;
using Obvobex.Zennolin.Common.Services;
using Obvobex.Zennolin.Common.UI.Views;
using Obvobex.Zennolin.Common.Collections;
using Obvobex.Zennolin.Common.Action;

namespace Obvobex.Zennolin.Common.Controls
{
    /// <summary>
    /// Layout options for an entity view: grid, card, both, or the grid shown as a tab inside the
    /// card.
    /// </summary>
    public enum EntityViewStyle
    {
        Default,
        OnlyGrid,
        OnlyCard,
        GridAsTabInCard
    }

    /// <summary>
    /// When a view adds a new record automatically, if at all.
    /// </summary>
    public enum AutoAddNewOptions
    {
        None,
        OnLoad,
        CloseWizard,
    }
}
