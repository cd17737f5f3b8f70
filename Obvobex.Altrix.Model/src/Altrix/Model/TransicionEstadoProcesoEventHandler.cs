using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TransicionEstadoProcesoEventHandler(object sender, TransicionEstadoProcesoEventArgs e)</c>.
///</summary>
public delegate void TransicionEstadoProcesoEventHandler(object sender, TransicionEstadoProcesoEventArgs e);
}
