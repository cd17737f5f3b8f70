using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoTarifaEventHandler(object sender, TipoTarifaEventArgs e)</c>.
///</summary>
public delegate void TipoTarifaEventHandler(object sender, TipoTarifaEventArgs e);
}
