using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoPropuestaEventHandler(object sender, TipoPropuestaEventArgs e)</c>.
///</summary>
public delegate void TipoPropuestaEventHandler(object sender, TipoPropuestaEventArgs e);
}
