#region

using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Obvobex.Altrix;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumerado para los tipos de movimiento de stock
	/// </summary>
    public enum GPTipoMovimientoStock
    {
        /// <summary>
        /// Each code is set explicitly, so reordering or adding members never shifts existing
        /// values; changing a number changes which movement any stored code maps to.
        /// </summary>
        EntradaManual = 2001,
        SalidaManual = 2002,
		TraspasoAlmacenes = 5000,
        Regularizacion = 6001,
    }
}
