using System;
using Agile.Common;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoTarifaEventHandler(object sender, TipoTarifaEventArgs e)</c>.
///</summary>
public delegate void TipoTarifaEventHandler(object sender, TipoTarifaEventArgs e);
}
