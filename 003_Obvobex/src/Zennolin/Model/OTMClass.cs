using System;
using System.Data;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Maintenance work order columns. IdOTM is the only key column.
	/// </summary>
	[Serializable()]
	public enum OTMColumn {
		[EnumTextValue("IdOTM")][ColumnEnum("IdOTM", typeof(System.Int64), System.Data.DbType.Int64, true, false,  false)]IdOTM = 1,
		[EnumTextValue("IdProyecto")][ColumnEnum("IdProyecto", typeof(System.String), System.Data.DbType.String, false, false,  true, 15)]IdProyecto = 2,
		[EnumTextValue("FechaInicio")][ColumnEnum("FechaInicio", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]FechaInicio = 3,
		[EnumTextValue("FechaFin")][ColumnEnum("FechaFin", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]FechaFin = 4,
		/// <summary>
		/// The column is nullable, but the property is a plain int, so a missing asset arrives as
		/// whatever value the caller substitutes.
		/// </summary>
		[EnumTextValue("IdActivo")][ColumnEnum("IdActivo", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdActivo = 5,
		/// <summary>
		/// This refers to the same IdOperacion that is the key in OperacionColumn, but here it may
		/// be null.
		/// </summary>
		[EnumTextValue("IdOperacion")][ColumnEnum("IdOperacion", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdOperacion = 6,
		[EnumTextValue("DescripcionTarea")][ColumnEnum("DescripcionTarea", typeof(System.String), System.Data.DbType.String, false, false,  true, 2048)]DescripcionTarea = 7,
		[EnumTextValue("EstadoOT")][ColumnEnum("EstadoOT", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]EstadoOT = 8,
		[EnumTextValue("Bloqueado")][ColumnEnum("Bloqueado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]Bloqueado = 9,
		[EnumTextValue("CuentaMantenimiento")][ColumnEnum("CuentaMantenimiento", typeof(System.Int64), System.Data.DbType.Int64, false, false,  true)]CuentaMantenimiento = 10,
		/// <summary>
		/// This is stored as Decimal, and nothing here enforces a range. Any limit on the
		/// percentage must be applied elsewhere.
		/// </summary>
		[EnumTextValue("PorcentajeCompletado")][ColumnEnum("PorcentajeCompletado", typeof(System.Decimal), System.Data.DbType.Decimal, false, false,  false)]PorcentajeCompletado = 11,
		[EnumTextValue("IdIncidencia")][ColumnEnum("IdIncidencia", typeof(System.Int64), System.Data.DbType.Int64, false, false,  true)]IdIncidencia = 12,
		[EnumTextValue("IdNode")][ColumnEnum("IdNode", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdNode = 13,
		[EnumTextValue("Duracion")][ColumnEnum("Duracion", typeof(System.Decimal), System.Data.DbType.Decimal, false, false,  false)]Duracion = 14,
		[EnumTextValue("IdPropuestaMejora")][ColumnEnum("IdPropuestaMejora", typeof(System.Int64), System.Data.DbType.Int64, false, false,  true)]IdPropuestaMejora = 15,
		[EnumTextValue("IdTipoTarea")][ColumnEnum("IdTipoTarea", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdTipoTarea = 16,
		[EnumTextValue("IdTipoTratamiento")][ColumnEnum("IdTipoTratamiento", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdTipoTratamiento = 17,
		/// <summary>
		/// IdOTMPadre, Orden, NodePath and NodeDepth together place the order in a hierarchy. Only
		/// the parent link and the path may be null.
		/// </summary>
		[EnumTextValue("IdOTMPadre")][ColumnEnum("IdOTMPadre", typeof(System.Int64), System.Data.DbType.Int64, false, false,  true)]IdOTMPadre = 18,
		[EnumTextValue("Orden")][ColumnEnum("Orden", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]Orden = 19,
		/// <summary>
		/// The path is limited to 255 characters, so the depth of nesting is bounded by how long
		/// each path segment is.
		/// </summary>
		[EnumTextValue("NodePath")][ColumnEnum("NodePath", typeof(System.String), System.Data.DbType.String, false, false,  true, 255)]NodePath = 20,
		[EnumTextValue("NodeDepth")][ColumnEnum("NodeDepth", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]NodeDepth = 21,
		[EnumTextValue("Tarea")][ColumnEnum("Tarea", typeof(System.String), System.Data.DbType.String, false, false,  true, 150)]Tarea = 22,
		[EnumTextValue("IdDepartamento")][ColumnEnum("IdDepartamento", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdDepartamento = 23,
		[EnumTextValue("DuranteElDia")][ColumnEnum("DuranteElDia", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]DuranteElDia = 24,
		[EnumTextValue("EsSerie")][ColumnEnum("EsSerie", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]EsSerie = 25,
		[EnumTextValue("IdPlan")][ColumnEnum("IdPlan", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdPlan = 26,
		/// <summary>
		/// EsSerie, IdOTMSerie, FechaInicioRecurrencia and TipoRecurrencia describe recurrence.
		/// TipoRecurrencia is required even when the order is not part of a series.
		/// </summary>
		[EnumTextValue("IdOTMSerie")][ColumnEnum("IdOTMSerie", typeof(System.Int64), System.Data.DbType.Int64, false, false,  true)]IdOTMSerie = 27,
		[EnumTextValue("FechaInicioRecurrencia")][ColumnEnum("FechaInicioRecurrencia", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]FechaInicioRecurrencia = 28,
		[EnumTextValue("TipoRecurrencia")][ColumnEnum("TipoRecurrencia", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]TipoRecurrencia = 29,
		[EnumTextValue("IdResponsableSupervision")][ColumnEnum("IdResponsableSupervision", typeof(System.String), System.Data.DbType.String, false, false,  true, 15)]IdResponsableSupervision = 30,
		[EnumTextValue("FrecuenciaTarea")][ColumnEnum("FrecuenciaTarea", typeof(System.String), System.Data.DbType.String, false, false,  true, 100)]FrecuenciaTarea = 31,
		[EnumTextValue("EsLineal")][ColumnEnum("EsLineal", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]EsLineal = 32,
		[EnumTextValue("EsHito")][ColumnEnum("EsHito", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]EsHito = 33,
		[EnumTextValue("IdPrioridad")][ColumnEnum("IdPrioridad", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdPrioridad = 34,
		[EnumTextValue("IdCliente")][ColumnEnum("IdCliente", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdCliente = 35,
		[EnumTextValue("IdUsuarioCreador")][ColumnEnum("IdUsuarioCreador", typeof(System.String), System.Data.DbType.String, false, false,  true, 50)]IdUsuarioCreador = 36,
		[EnumTextValue("IdEmpleadoCreador")][ColumnEnum("IdEmpleadoCreador", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdEmpleadoCreador = 37,
		/// <summary>
		/// Dependencies are held as one string of up to 255 characters, not as a link table, so the
		/// number of dependencies is limited by text length.
		/// </summary>
		[EnumTextValue("IdOTMDependencias")][ColumnEnum("IdOTMDependencias", typeof(System.String), System.Data.DbType.String, false, false,  true, 255)]IdOTMDependencias = 38,
		[EnumTextValue("ConclusionesTarea")][ColumnEnum("ConclusionesTarea", typeof(System.String), System.Data.DbType.String, false, false,  true, 2048)]ConclusionesTarea = 39,
		[EnumTextValue("IdProveedor")][ColumnEnum("IdProveedor", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdProveedor = 40,
		[EnumTextValue("FechaAlta")][ColumnEnum("FechaAlta", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  false)]FechaAlta = 41,
		[EnumTextValue("EsNoPlanificada")][ColumnEnum("EsNoPlanificada", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]EsNoPlanificada = 42,
		/// <summary>
		/// This is mapped to DbType.Currency, which stores four fixed decimal places, while the CLR
		/// type is decimal?. Extra precision is lost when the value is written.
		/// </summary>
		[EnumTextValue("CosteEstimadoTarea")][ColumnEnum("CosteEstimadoTarea", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  true)]CosteEstimadoTarea = 43,
		[EnumTextValue("CreadaDesdeParte")][ColumnEnum("CreadaDesdeParte", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]CreadaDesdeParte = 44
	}
	
	
	[Serializable()]
	public class OTMEventArgs : EventArgs {
		private long _idOTM;
		private string _idProyecto;
		private DateTime _fechaInicio;
		private DateTime _fechaFin;
		private int _idActivo;
		private int _idOperacion;
		private string _descripcionTarea;
		private int _estadoOT;
		private bool _bloqueado;
		private long? _cuentaMantenimiento;
		private decimal _porcentajeCompletado;
		private long? _idIncidencia;
		private int? _idNode;
		private decimal _duracion;
		private long? _idPropuestaMejora;
		private int? _idTipoTarea;
		private int? _idTipoTratamiento;
		private long? _idOTMPadre;
		private int _orden;
		private string _nodePath;
		private int _nodeDepth;
		private string _tarea;
		private string _idDepartamento;
		private bool _duranteElDia;
		private bool _esSerie;
		private int? _idPlan;
		private long? _idOTMSerie;
		/// <summary>
		/// The column is nullable, but this field is a plain DateTime, so null can only be
		/// represented by a sentinel date.
		/// </summary>
		private DateTime _fechaInicioRecurrencia;
		private int _tipoRecurrencia;
		private string _idResponsableSupervision;
		private string _frecuenciaTarea;
		private bool _esLineal;
		private bool _esHito;
		private int? _idPrioridad;
		private string _idCliente;
		private string _idUsuarioCreador;
		private string _idEmpleadoCreador;
		private string _idOTMDependencias;
		private string _conclusionesTarea;
		private string _idProveedor;
		private DateTime _fechaAlta;
		private bool _esNoPlanificada;
		private decimal? _costeEstimadoTarea;
		private bool _creadaDesdeParte;
		
		/// <summary>
		/// The constructor stores all 44 values unchanged. The argument order must match the field
		/// list exactly, because several neighbouring parameters share a type and would not be
		/// caught by the compiler if swapped.
		/// </summary>
		public OTMEventArgs(
			long idOTM,
			string idProyecto,
			DateTime fechaInicio,
			DateTime fechaFin,
			int idActivo,
			int idOperacion,
			string descripcionTarea,
			int estadoOT,
			bool bloqueado,
			long? cuentaMantenimiento,
			decimal porcentajeCompletado,
			long? idIncidencia,
			int? idNode,
			decimal duracion,
			long? idPropuestaMejora,
			int? idTipoTarea,
			int? idTipoTratamiento,
			long? idOTMPadre,
			int orden,
			string nodePath,
			int nodeDepth,
			string tarea,
			string idDepartamento,
			bool duranteElDia,
			bool esSerie,
			int? idPlan,
			long? idOTMSerie,
			DateTime fechaInicioRecurrencia,
			int tipoRecurrencia,
			string idResponsableSupervision,
			string frecuenciaTarea,
			bool esLineal,
			bool esHito,
			int? idPrioridad,
			string idCliente,
			string idUsuarioCreador,
			string idEmpleadoCreador,
			string idOTMDependencias,
			string conclusionesTarea,
			string idProveedor,
			DateTime fechaAlta,
			bool esNoPlanificada,
			decimal? costeEstimadoTarea,
			bool creadaDesdeParte
		) {
			_idOTM = idOTM;
			_idProyecto = idProyecto;
			_fechaInicio = fechaInicio;
			_fechaFin = fechaFin;
			_idActivo = idActivo;
			_idOperacion = idOperacion;
			_descripcionTarea = descripcionTarea;
			_estadoOT = estadoOT;
			_bloqueado = bloqueado;
			_cuentaMantenimiento = cuentaMantenimiento;
			_porcentajeCompletado = porcentajeCompletado;
			_idIncidencia = idIncidencia;
			_idNode = idNode;
			_duracion = duracion;
			_idPropuestaMejora = idPropuestaMejora;
			_idTipoTarea = idTipoTarea;
			_idTipoTratamiento = idTipoTratamiento;
			_idOTMPadre = idOTMPadre;
			_orden = orden;
			_nodePath = nodePath;
			_nodeDepth = nodeDepth;
			_tarea = tarea;
			_idDepartamento = idDepartamento;
			_duranteElDia = duranteElDia;
			_esSerie = esSerie;
			_idPlan = idPlan;
			_idOTMSerie = idOTMSerie;
			_fechaInicioRecurrencia = fechaInicioRecurrencia;
			_tipoRecurrencia = tipoRecurrencia;
			_idResponsableSupervision = idResponsableSupervision;
			_frecuenciaTarea = frecuenciaTarea;
			_esLineal = esLineal;
			_esHito = esHito;
			_idPrioridad = idPrioridad;
			_idCliente = idCliente;
			_idUsuarioCreador = idUsuarioCreador;
			_idEmpleadoCreador = idEmpleadoCreador;
			_idOTMDependencias = idOTMDependencias;
			_conclusionesTarea = conclusionesTarea;
			_idProveedor = idProveedor;
			_fechaAlta = fechaAlta;
			_esNoPlanificada = esNoPlanificada;
			_costeEstimadoTarea = costeEstimadoTarea;
			_creadaDesdeParte = creadaDesdeParte;
		}
		
		public long IdOTM {
			get {
				return _idOTM;
			}
			set {
				_idOTM = value;
			}
		}

		public string IdProyecto {
			get {
				return _idProyecto;
			}
			set {
				_idProyecto = value;
			}
		}

		public DateTime FechaInicio {
			get {
				return _fechaInicio;
			}
			set {
				_fechaInicio = value;
			}
		}

		public DateTime FechaFin {
			get {
				return _fechaFin;
			}
			set {
				_fechaFin = value;
			}
		}

		public int IdActivo {
			get {
				return _idActivo;
			}
			set {
				_idActivo = value;
			}
		}

		public int IdOperacion {
			get {
				return _idOperacion;
			}
			set {
				_idOperacion = value;
			}
		}

		public string DescripcionTarea {
			get {
				return _descripcionTarea;
			}
			set {
				_descripcionTarea = value;
			}
		}

		public int EstadoOT {
			get {
				return _estadoOT;
			}
			set {
				_estadoOT = value;
			}
		}

		public bool Bloqueado {
			get {
				return _bloqueado;
			}
			set {
				_bloqueado = value;
			}
		}

		public long? CuentaMantenimiento {
			get {
				return _cuentaMantenimiento;
			}
			set {
				_cuentaMantenimiento = value;
			}
		}

		public decimal PorcentajeCompletado {
			get {
				return _porcentajeCompletado;
			}
			set {
				_porcentajeCompletado = value;
			}
		}

		public long? IdIncidencia {
			get {
				return _idIncidencia;
			}
			set {
				_idIncidencia = value;
			}
		}

		public int? IdNode {
			get {
				return _idNode;
			}
			set {
				_idNode = value;
			}
		}

		public decimal Duracion {
			get {
				return _duracion;
			}
			set {
				_duracion = value;
			}
		}

		public long? IdPropuestaMejora {
			get {
				return _idPropuestaMejora;
			}
			set {
				_idPropuestaMejora = value;
			}
		}

		public int? IdTipoTarea {
			get {
				return _idTipoTarea;
			}
			set {
				_idTipoTarea = value;
			}
		}

		public int? IdTipoTratamiento {
			get {
				return _idTipoTratamiento;
			}
			set {
				_idTipoTratamiento = value;
			}
		}

		public long? IdOTMPadre {
			get {
				return _idOTMPadre;
			}
			set {
				_idOTMPadre = value;
			}
		}

		public int Orden {
			get {
				return _orden;
			}
			set {
				_orden = value;
			}
		}

		public string NodePath {
			get {
				return _nodePath;
			}
			set {
				_nodePath = value;
			}
		}

		public int NodeDepth {
			get {
				return _nodeDepth;
			}
			set {
				_nodeDepth = value;
			}
		}

		public string Tarea {
			get {
				return _tarea;
			}
			set {
				_tarea = value;
			}
		}

		public string IdDepartamento {
			get {
				return _idDepartamento;
			}
			set {
				_idDepartamento = value;
			}
		}

		public bool DuranteElDia {
			get {
				return _duranteElDia;
			}
			set {
				_duranteElDia = value;
			}
		}

		public bool EsSerie {
			get {
				return _esSerie;
			}
			set {
				_esSerie = value;
			}
		}

		public int? IdPlan {
			get {
				return _idPlan;
			}
			set {
				_idPlan = value;
			}
		}

		public long? IdOTMSerie {
			get {
				return _idOTMSerie;
			}
			set {
				_idOTMSerie = value;
			}
		}

		public DateTime FechaInicioRecurrencia {
			get {
				return _fechaInicioRecurrencia;
			}
			set {
				_fechaInicioRecurrencia = value;
			}
		}

		public int TipoRecurrencia {
			get {
				return _tipoRecurrencia;
			}
			set {
				_tipoRecurrencia = value;
			}
		}

		public string IdResponsableSupervision {
			get {
				return _idResponsableSupervision;
			}
			set {
				_idResponsableSupervision = value;
			}
		}

		public string FrecuenciaTarea {
			get {
				return _frecuenciaTarea;
			}
			set {
				_frecuenciaTarea = value;
			}
		}

		public bool EsLineal {
			get {
				return _esLineal;
			}
			set {
				_esLineal = value;
			}
		}

		public bool EsHito {
			get {
				return _esHito;
			}
			set {
				_esHito = value;
			}
		}

		public int? IdPrioridad {
			get {
				return _idPrioridad;
			}
			set {
				_idPrioridad = value;
			}
		}

		public string IdCliente {
			get {
				return _idCliente;
			}
			set {
				_idCliente = value;
			}
		}

		public string IdUsuarioCreador {
			get {
				return _idUsuarioCreador;
			}
			set {
				_idUsuarioCreador = value;
			}
		}

		public string IdEmpleadoCreador {
			get {
				return _idEmpleadoCreador;
			}
			set {
				_idEmpleadoCreador = value;
			}
		}

		public string IdOTMDependencias {
			get {
				return _idOTMDependencias;
			}
			set {
				_idOTMDependencias = value;
			}
		}

		public string ConclusionesTarea {
			get {
				return _conclusionesTarea;
			}
			set {
				_conclusionesTarea = value;
			}
		}

		public string IdProveedor {
			get {
				return _idProveedor;
			}
			set {
				_idProveedor = value;
			}
		}

		public DateTime FechaAlta {
			get {
				return _fechaAlta;
			}
			set {
				_fechaAlta = value;
			}
		}

		public bool EsNoPlanificada {
			get {
				return _esNoPlanificada;
			}
			set {
				_esNoPlanificada = value;
			}
		}

		public decimal? CosteEstimadoTarea {
			get {
				return _costeEstimadoTarea;
			}
			set {
				_costeEstimadoTarea = value;
			}
		}

		public bool CreadaDesdeParte {
			get {
				return _creadaDesdeParte;
			}
			set {
				_creadaDesdeParte = value;
			}
		}
	}

	/// <summary>
	/// Handlers receive a mutable copy of the work order values.
	/// </summary>
	public delegate void OTMEventHandler(object sender, OTMEventArgs e);
	

} // End of namespace Obvobex.Altrix.Model
