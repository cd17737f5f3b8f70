using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TransportistasEventHandler(object sender, TransportistasEventArgs e)</c>.
///</summary>
public delegate void TransportistasEventHandler(object sender, TransportistasEventArgs e);
}
