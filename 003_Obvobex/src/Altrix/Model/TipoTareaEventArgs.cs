using System;
using Agile.Common;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoTareaEventHandler(object sender, TipoTareaEventArgs e)</c>.
///</summary>
public delegate void TipoTareaEventHandler(object sender, TipoTareaEventArgs e);
}
