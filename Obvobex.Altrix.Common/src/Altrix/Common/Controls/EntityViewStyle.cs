/*
 * Layout styles for an entity view: Default, OnlyGrid, OnlyCard, or GridAsTabInCard, which shows
 * the grid as a tab inside the card.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Security.Permissions;
using Infragistics.Win;
using Obvobex;
using Obvobex.Altrix;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Common;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Common.Collections;

namespace Obvobex.Altrix.Common.Controls
{
    public enum EntityViewStyle
    {
        Default,
        OnlyGrid,
        OnlyCard,
        GridAsTabInCard
    }
}
