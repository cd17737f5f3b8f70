using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoMuestraCCEventHandler(object sender, TipoMuestraCCEventArgs e)</c>.
///</summary>
public delegate void TipoMuestraCCEventHandler(object sender, TipoMuestraCCEventArgs e);
}
