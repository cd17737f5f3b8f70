using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoProyectoEventHandler(object sender, TipoProyectoEventArgs e)</c>.
///</summary>
public delegate void TipoProyectoEventHandler(object sender, TipoProyectoEventArgs e);
}
