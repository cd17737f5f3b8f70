using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoParametroAplicacionEventHandler(object sender, TipoParametroAplicacionEventArgs e)</c>.
///</summary>
public delegate void TipoParametroAplicacionEventHandler(object sender, TipoParametroAplicacionEventArgs e);
}
