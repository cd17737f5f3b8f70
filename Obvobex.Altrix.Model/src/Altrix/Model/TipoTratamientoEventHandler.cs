using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoTratamientoEventHandler(object sender, TipoTratamientoEventArgs e)</c>.
///</summary>
public delegate void TipoTratamientoEventHandler(object sender, TipoTratamientoEventArgs e);
}
