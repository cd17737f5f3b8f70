using System;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Delegate <c>TipoMovimientoStockEventHandler(object sender, TipoMovimientoStockEventArgs e)</c>.
///</summary>
public delegate void TipoMovimientoStockEventHandler(object sender, TipoMovimientoStockEventArgs e);
}
