using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoOfficeDocEventHandler(object sender, TipoOfficeDocEventArgs e)</c>.
///</summary>
public delegate void TipoOfficeDocEventHandler(object sender, TipoOfficeDocEventArgs e);
}
