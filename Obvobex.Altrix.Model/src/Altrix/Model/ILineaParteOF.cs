/*
 * Declares an order report line recording an article movement: lot, units, cost, gross amount,
 * warehouse, movement type, theoretical units and optional pallet. Three settable collections
 * expose related pallets, pallet-line links and granulation details.
 */
using System;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaParteOF 
	{
		#region Attributes
		long IdLineaParteOF {get; set;}
		long OriginalIdLineaParteOF {get; set;}
		long IdParteOF {get; set;}
		int TipoArticuloParte {get; set;}
		string IdArticulo {get; set;}
		string IdLote {get; set;}
		decimal Unidades {get; set;}
		string IdUnidadBase {get; set;}
		decimal PrecioCoste {get; set;}
		string IdUnidadPrecio {get; set;}
		string ObservacionesLinea {get; set;}
		decimal ImporteBruto {get; set;}
		int? Bultos {get; set;}
		int? IdSysAlmacen {get; set;}
		int? IdTipoMovimientoStock {get; set;}
		decimal? UnidadesTeoricas {get; set;}
		bool Medicado {get; set;}
		long? IdSysFormulaArticulo {get; set;}
		DateTime? Fecha {get; set;}
		long? IdSysPalet {get; set;}
		/// <summary>
		/// Flag set next to the nullable IdSysPalet pallet reference.
		/// </summary>
		bool MovimientoPorPalet {get; set;}
		object Clone();
		/// <summary>
		/// List of Palet rows reached through PaletLineaOF, as the property name records.
		/// </summary>
		TList<Palet> IdSysPaletPaletCollection_From_PaletLineaOF {get; set;}
		TList<PaletLineaOF> PaletLineaOFCollection {get; set;}
		TList<GPDetalleGranulacion> GPDetalleGranulacionCollection {get; set;}

		#endregion
	}
}
