/*
 * Declares a record with an Int64 IdOF and its Original-prefixed twin. It holds dates, article,
 * lot, customer and formula references, quantities, status and ordering fields, several
 * observation texts, and Clone. Thirteen read-write lists follow for the entities that reference
 * it, including two LineaOF lists and one list reached through PackMedicadoOF. Every field is a
 * plain settable value, and nothing here derives one field from another.
 */
namespace Obvobex.Altrix.Model
{	
	public interface IOF
	{
		#region Properties
		
		System.Int64 IdOF
		{
			get; set;
		} 
		
		System.Int64 OriginalIdOF
		{
			get; set;
		} 
		
		/// <summary>
		/// FechaInicio and FechaFin are nullable but FechaAlta and FechaPlanificacion are not, so
		/// the latter two always carry a value and the former may be absent.
		/// </summary>
		System.DateTime? FechaInicio
		{
			get; set;
		} 
		
		System.DateTime? FechaFin
		{
			get; set;
		} 
		
		System.Decimal Unidades
		{
			get; set;
		} 
		
		string IdUnidadBase
		{
			get; set;
		} 
		
		string IdArticulo
		{
			get; set;
		} 
		
		string IdLote
		{
			get; set;
		} 
		
		string IdCliente
		{
			get; set;
		} 
		
		string ObservacionesOF
		{
			get; set;
		} 
		
		string ObservacionesProceso
		{
			get; set;
		} 
		
		string ObservacionesProduccion
		{
			get; set;
		} 
		
		string ObservacionesRestosOF
		{
			get; set;
		} 
		
		System.Boolean InspeccionCC
		{
			get; set;
		} 
		
		System.Int32 FrecuenciaMuestreo
		{
			get; set;
		} 
		
		System.Int32 EstadoOF
		{
			get; set;
		} 
		
		/// <summary>
		/// IdSysFormula (Int64?) and IdFormula (string) are separate settable fields, and the
		/// contract does not keep them consistent.
		/// </summary>
		System.Int64? IdSysFormula
		{
			get; set;
		} 
		
		System.Int64? IdProcesoOF
		{
			get; set;
		} 
		
		/// <summary>
		/// NodeDepth and Orden are non-nullable Int32 values with setters, so ordering data is
		/// stored here and not computed.
		/// </summary>
		System.Int32 NodeDepth
		{
			get; set;
		} 
		
		System.Int32 Orden
		{
			get; set;
		} 
		
		string IdFormula
		{
			get; set;
		} 
		
		System.Int32 Lotes
		{
			get; set;
		} 
		
		System.Decimal Porcentaje
		{
			get; set;
		} 
		
		string IdUsuario
		{
			get; set;
		} 
		
		string IdEmpleado
		{
			get; set;
		} 
		
		System.DateTime FechaAlta
		{
			get; set;
		} 
		
		System.DateTime FechaPlanificacion
		{
			get; set;
		} 
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion

		#region Source Foreign Key Property

		TList<ParteOF> ParteOFCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<ParametroOF> ParametroOFCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<GPBatch> GPBatchCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<GPOrdenProduccion> GPOrdenProduccionCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<LineaEmpleadoOF> LineaEmpleadoOFCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<LineaOperacionOF> LineaOperacionOFCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Pack> PackCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<GPOperacionEnsaque> GPOperacionEnsaqueCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		/// <summary>
		/// LineaOF is listed twice, by IdOF here and by IdOFConsumo further down, so a LineaOF can
		/// relate to an IOF through either column.
		/// </summary>
		TList<LineaOF> LineaOFCollectionGetByIdOF
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<PackMedicadoOF> PackMedicadoOFCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<GPReceta> IdRecetaGPRecetaCollection_From_PackMedicadoOF
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<LineaOF> LineaOFCollectionGetByIdOFConsumo
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<GPOperacionGranulacion> GPOperacionGranulacionCollection
		{
			get;
			set;
		}
		
		#endregion

	}
}
