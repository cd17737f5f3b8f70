using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TurnoEventHandler(object sender, TurnoEventArgs e)</c>.
///</summary>
public delegate void TurnoEventHandler(object sender, TurnoEventArgs e);
}
