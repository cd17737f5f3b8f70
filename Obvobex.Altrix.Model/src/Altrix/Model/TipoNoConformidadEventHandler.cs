using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoNoConformidadEventHandler(object sender, TipoNoConformidadEventArgs e)</c>.
///</summary>
public delegate void TipoNoConformidadEventHandler(object sender, TipoNoConformidadEventArgs e);
}
