using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoTransaccionEventHandler(object sender, TipoTransaccionEventArgs e)</c>.
///</summary>
public delegate void TipoTransaccionEventHandler(object sender, TipoTransaccionEventArgs e);
}
