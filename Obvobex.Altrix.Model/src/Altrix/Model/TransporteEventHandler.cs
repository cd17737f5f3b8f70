using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TransporteEventHandler(object sender, TransporteEventArgs e)</c>.
///</summary>
public delegate void TransporteEventHandler(object sender, TransporteEventArgs e);
}
