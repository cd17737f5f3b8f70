using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoPlanEventHandler(object sender, TipoPlanEventArgs e)</c>.
///</summary>
public delegate void TipoPlanEventHandler(object sender, TipoPlanEventArgs e);
}
