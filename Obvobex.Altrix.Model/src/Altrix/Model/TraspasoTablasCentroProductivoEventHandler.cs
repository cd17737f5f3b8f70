using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TraspasoTablasCentroProductivoEventHandler(object sender, TraspasoTablasCentroProductivoEventArgs e)</c>.
///</summary>
public delegate void TraspasoTablasCentroProductivoEventHandler(object sender, TraspasoTablasCentroProductivoEventArgs e);
}
