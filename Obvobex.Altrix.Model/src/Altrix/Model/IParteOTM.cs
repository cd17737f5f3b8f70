/*
 * Defines a maintenance work report keyed by the long IdParteOT, with optional links to IdOTM and
 * IdLineaOTM. It carries the asset and operation, who did the work and where, quantity and cost
 * figures, warranty and cost-imputation details, and two child lists for employee expenses and
 * report lines.
 */
namespace Obvobex.Altrix.Model
{
	using System;

	#region IParteOTM
	public interface IParteOTM
	{
		long IdParteOT { get; set; }

		long OriginalIdParteOT { get; set; }

		long? IdOTM { get; set; }

		/// <summary>
		/// FechaInicio and FechaFin are both non-nullable here, unlike the end time in IParteOF, so
		/// every instance carries an end value.
		/// </summary>
		DateTime FechaInicio { get; set; }

		DateTime FechaFin { get; set; }

		int? IdActivo { get; set; }

		int? IdOperacion { get; set; }

		long? CuentaMantenimiento { get; set; }

		string ObservacionesParte { get; set; }

		string IdProyecto { get; set; }

		decimal ImporteBruto { get; set; }

		string IdOTProveedor { get; set; }

		long? IdIncidencia { get; set; }

		int? IdNode { get; set; }

		long? IdSysEmpresa { get; set; }

		long? IdSysAlbaranCompra { get; set; }

		long? IdSysAlbaranVenta { get; set; }

		int? IdTipoTarea { get; set; }

		/// <summary>
		/// Tipo de tratamiento utilizado en la tarea de mantenimiento
		/// 
		///	Coincide con el campo IdTipoTratamiento de las tablas:
		///	**Pedidos**
		///	**Ofertas**
		///	**Contratos**
		///	
		///	Si en el tipo sale NO especificado NO generará los
		///	impuestos enlazados con el tipo de tratamiento según el cliente
		///	</summary>
		int? IdTipoTratamiento { get; set; }

		string Tarea { get; set; }

		string IdDepartamento { get; set; }

		string IdEmpleado { get; set; }

		string IdCargo { get; set; }

		string IdCategoriaProfesional { get; set; }

		int? IdCentroTrabajo { get; set; }

		int? IdTurno { get; set; }

		string Recurso { get; set; }

		decimal Unidades { get; set; }

		string IdUnidadBase { get; set; }

		decimal UnidadesPendientes { get; set; }

		long? IdTarifa { get; set; }

		decimal PrecioCoste { get; set; }

		string IdMoneda { get; set; }

		decimal ImporteBrutoTrabajo { get; set; }

		string IdUnidadPrecio { get; set; }

		int ResultadoParte { get; set; }

		/// <summary>
		/// LOTFinalizada, RequiereRevision, EnGarantia, ImputacionCoste and Pernocta are plain
		/// bools, so each is true or false with no unknown state.
		/// </summary>
		bool LOTFinalizada { get; set; }

		bool RequiereRevision { get; set; }

		int? IdParametroMantenimiento { get; set; }

		string Lectura { get; set; }

		bool EnGarantia { get; set; }

		/// <summary>
		/// PeriodoGarantia is a nullable int with no unit stated, so a warranty flag can be set
		/// with no period.
		/// </summary>
		int? PeriodoGarantia { get; set; }

		string DescripcionGarantia { get; set; }

		/// <summary>
		/// CosteImputado is nullable while ImputacionCoste is a plain bool, so the flag can be set
		/// with no amount.
		/// </summary>
		decimal? CosteImputado { get; set; }

		bool ImputacionCoste { get; set; }

		string ObservacionesImputacion { get; set; }

		long? IdLineaOTM { get; set; }

		string IdArticulo { get; set; }

		int? IdCentroCoste { get; set; }

		int? IdPlan { get; set; }

		bool Pernocta { get; set; }

		object Clone();
		
		#region Child Data
		TList<GastoEmpleado> GastoEmpleadoCollection { get; set; }

		TList<LineaParteOTM> LineaParteOTMCollection { get; set; }

		#endregion
		
	}
	#endregion
}
