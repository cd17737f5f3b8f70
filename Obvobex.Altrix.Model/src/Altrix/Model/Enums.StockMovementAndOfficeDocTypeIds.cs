/*
 * Defines two integer-backed enums whose members all carry explicit numbers: kinds of stock
 * movement and kinds of office document. Because each number is written out, reordering or
 * inserting members leaves the existing values unchanged.
 */
using System;
using System.Security.Cryptography;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Type of the stock movement
	/// </summary>
	public enum IdTipoMovimientoStock
	{
		/// <summary>
		/// No member is 0, so default(IdTipoMovimientoStock) is a value with no name in this enum.
		/// </summary>
		PendienteDespacho = 1,

		PermisoTransito = 2,

		Despachado = 3,

		Conexion = 4,

		Desconexion = 5,

		EntradaCompras = 2000,
		ProcesadoAlkalizadoP1 = 3008,

		ProcesadoAlkalizadoP2 = 3012,

    /// <summary>
    /// The values from here run 10000 to 10026 without gaps.
    /// </summary>
    SGARecepcionMP = 10000,
    SGATraspaso = 10001,
    SGAEntradaManual = 10002,
    SGASalidaManual = 10003,
    SGAExpedicionPedido = 10004,
    SGARegularizacionUnidades = 10005,
    MovimientoTrilateral = 10006,
    SGAAbastecimiento = 10007,
    SGAUbicadoMuestreo = 10008,
	  SGATransferencia = 10009,
	  SGATraspasoTransporte = 10010,
	  SGAConsumo = 10011,
		SGAUbicadoTN = 10012,
		SGAUbicadoZaranda = 10013,
		SGADevolucionCliente = 10014,
		SGAInventario = 10015,
		SGAInventarioLeido = 10016,
		SGAInventarioBaja = 10017,
		SGAReetiquetado = 10018,
		SGACaptacionPV = 10019,
		SGAUbicadoCaptacion = 10020,
		SGAUbicadoPV = 10021,
		SGATransferenciaAlmacen = 10022,
		SGAInventarioRecuperacion = 10023,
		SGAInventarioAlta = 10024,
    SGADEvolucionProveedor = 10025,
    SGACambioLote = 10026
  }

  /// <summary>
  /// Gestion documental. Type of the office document
  /// </summary>
  public enum IdTipoOfficeDoc
  {
    /// <summary>
    /// Numbering starts at 1, so the default value 0 matches no member.
    /// </summary>
    PlantillaCertificadoAnalisis = 1,

    CertificadoAnalisis = 2,

    Mailing = 3

  }
}
