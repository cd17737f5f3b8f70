using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoPagoEventHandler(object sender, TipoPagoEventArgs e)</c>.
///</summary>
public delegate void TipoPagoEventHandler(object sender, TipoPagoEventArgs e);
}
