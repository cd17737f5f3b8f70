using System;
using Agile.Common;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoParametroEventHandler(object sender, TipoParametroEventArgs e)</c>.
///</summary>
public delegate void TipoParametroEventHandler(object sender, TipoParametroEventArgs e);
}
