using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoProcedimientoEventHandler(object sender, TipoProcedimientoEventArgs e)</c>.
///</summary>
public delegate void TipoProcedimientoEventHandler(object sender, TipoProcedimientoEventArgs e);
}
