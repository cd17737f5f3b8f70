using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TitulacionEventHandler(object sender, TitulacionEventArgs e)</c>.
///</summary>
public delegate void TitulacionEventHandler(object sender, TitulacionEventArgs e);
}
