/*
 * Declares a record with an Int64 IdOTM and its Original-prefixed twin. It carries project, dates,
 * operation, status, cost, scheduling and node fields, Clone, and seven lists of rows that
 * reference it. IdOTMPadre and IdOTMSerie both hold an Int64 of the same type as IdOTM, and each
 * has a matching OTM list below.
 */
namespace Obvobex.Altrix.Model
{	
	public interface IOTM
	{
		#region Properties
		
		System.Int64 IdOTM
		{
			get; set;
		} 
		
		System.Int64 OriginalIdOTM
		{
			get; set;
		} 
		
		string IdProyecto
		{
			get; set;
		} 
		
		System.DateTime? FechaInicio
		{
			get; set;
		} 
		
		System.DateTime? FechaFin
		{
			get; set;
		} 
		
		System.Int32? IdActivo
		{
			get; set;
		} 
		
		System.Int32? IdOperacion
		{
			get; set;
		} 
		
		string DescripcionTarea
		{
			get; set;
		} 
		
		System.Int32 EstadoOT
		{
			get; set;
		} 
		
		System.Boolean Bloqueado
		{
			get; set;
		} 
		
		System.Int64? CuentaMantenimiento
		{
			get; set;
		} 
		
		System.Decimal PorcentajeCompletado
		{
			get; set;
		} 
		
		System.Int64? IdIncidencia
		{
			get; set;
		} 
		
		System.Int32? IdNode
		{
			get; set;
		} 
		
		System.Decimal Duracion
		{
			get; set;
		} 
		
		System.Int64? IdPropuestaMejora
		{
			get; set;
		} 
		
		System.Int32? IdTipoTarea
		{
			get; set;
		} 
		
		System.Int32? IdTipoTratamiento
		{
			get; set;
		} 
		
		/// <summary>
		/// A null IdOTMPadre leaves the record with no parent value. Because the type matches
		/// IdOTM, a non-null value can name another IOTM.
		/// </summary>
		System.Int64? IdOTMPadre
		{
			get; set;
		} 
		
		System.Int32 Orden
		{
			get; set;
		} 
		
		/// <summary>
		/// NodePath, NodeDepth and Orden have their own setters, and nothing here updates them when
		/// IdOTMPadre changes.
		/// </summary>
		string NodePath
		{
			get; set;
		} 
		
		System.Int32 NodeDepth
		{
			get; set;
		} 
		
		string Tarea
		{
			get; set;
		} 
		
		string IdDepartamento
		{
			get; set;
		} 
		
		System.Boolean DuranteElDia
		{
			get; set;
		} 
		
		System.Boolean EsSerie
		{
			get; set;
		} 
		
		System.Int32? IdPlan
		{
			get; set;
		} 
		
		/// <summary>
		/// IdOTMSerie is a nullable Int64 like IdOTMPadre, and it has its own reverse list,
		/// OTMCollectionGetByIdOTMSerie.
		/// </summary>
		System.Int64? IdOTMSerie
		{
			get; set;
		} 
		
		System.DateTime? FechaInicioRecurrencia
		{
			get; set;
		} 
		
		System.Int32 TipoRecurrencia
		{
			get; set;
		} 
		
		string IdResponsableSupervision
		{
			get; set;
		} 
		
		string FrecuenciaTarea
		{
			get; set;
		} 
		
		System.Boolean EsLineal
		{
			get; set;
		} 
		
		System.Boolean EsHito
		{
			get; set;
		} 
		
		System.Int32? IdPrioridad
		{
			get; set;
		} 
		
		string IdCliente
		{
			get; set;
		} 
		
		string IdUsuarioCreador
		{
			get; set;
		} 
		
		string IdEmpleadoCreador
		{
			get; set;
		} 
		
		/// <summary>
		/// IdOTMDependencias is a string, not an Int64 like IdOTM, and this contract does not
		/// define its format.
		/// </summary>
		string IdOTMDependencias
		{
			get; set;
		} 
		
		string ConclusionesTarea
		{
			get; set;
		} 
		
		string IdProveedor
		{
			get; set;
		} 
		
		System.DateTime FechaAlta
		{
			get; set;
		} 
		
		System.Boolean EsNoPlanificada
		{
			get; set;
		} 
		
		/// <summary>
		/// CosteEstimadoTarea is Decimal?, so sums over it need a HasValue check; in C#, 10m + null
		/// gives null.
		/// </summary>
		System.Decimal? CosteEstimadoTarea
		{
			get; set;
		} 
		
		System.Boolean CreadaDesdeParte
		{
			get; set;
		} 
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion

		#region Source Foreign Key Property

		TList<ProgramacionOTM> ProgramacionOTMCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<OTM> OTMCollectionGetByIdOTMSerie
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<SeguimientoTarea> SeguimientoTareaCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<OTM> OTMCollectionGetByIdOTMPadre
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		/// <summary>
		/// These Programacion rows are reached through ProgramacionOTM, as the _From_ suffix names.
		/// ProgramacionOTMCollection holds the linking rows.
		/// </summary>
		TList<Programacion> IdProgramacionProgramacionCollection_From_ProgramacionOTM
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<LineaOTM> LineaOTMCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<ParteOTM> ParteOTMCollection
		{
			get;
			set;
		}
		
		#endregion

	}
}
