using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoTareaEventHandler(object sender, TipoTareaEventArgs e)</c>.
///</summary>
public delegate void TipoTareaEventHandler(object sender, TipoTareaEventArgs e);
}
