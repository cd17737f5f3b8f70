using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoSeguimientoComercialEventHandler(object sender, TipoSeguimientoComercialEventArgs e)</c>.
///</summary>
public delegate void TipoSeguimientoComercialEventHandler(object sender, TipoSeguimientoComercialEventArgs e);
}
