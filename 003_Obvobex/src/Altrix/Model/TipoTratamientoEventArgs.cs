using System;
using Agile.Common;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoTratamientoEventHandler(object sender, TipoTratamientoEventArgs e)</c>.
///</summary>
public delegate void TipoTratamientoEventHandler(object sender, TipoTratamientoEventArgs e);
}
