using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoParametroEventHandler(object sender, TipoParametroEventArgs e)</c>.
///</summary>
public delegate void TipoParametroEventHandler(object sender, TipoParametroEventArgs e);
}
