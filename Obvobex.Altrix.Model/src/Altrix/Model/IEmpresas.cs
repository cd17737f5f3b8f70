/*
 * Get/set contract for a company record, followed by Clone and TList navigation collections to
 * related entities. Its scalar members include every member of IEmpresa with the same name and
 * type, which lets one class implement both interfaces with a single set of properties. The five
 * plain bool flags EsCliente, EsProveedor, EsRepresentante, EsTransportista and EsCompetencia are
 * independent, and nothing in the interface stops several from being true at once.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Estructura base para el objeto negocio Empresas
    /// Propiedades de la tabla 'Empresas'
	/// </summary>
	public interface IEmpresas
	{
		#region Properties

		long IdSysEmpresa
		{
			get;
			set;
		}
		
		/// <summary>
		/// Separately settable from IdSysEmpresa; the interface does not keep the two equal.
		/// </summary>
		long OriginalIdSysEmpresa
		{
			get;
			set;
		}

		string ClaseEmpresa
		{
			get;
			set;
		}

		string IdEmpresa
		{
			get;
			set;
		}

		string CIFDNI
		{
			get;
			set;
		}

		string Empresa
		{
			get;
			set;
		}

		string IdTipoEmpresa
		{
			get;
			set;
		}

		string IdClaseEmpresa
		{
			get;
			set;
		}

		string Actividad
		{
			get;
			set;
		}

		/// <summary>
		/// A non-nullable int, so an unknown head count reads as 0, not null.
		/// </summary>
		int NumTrabajadores
		{
			get;
			set;
		}

		string IdIdioma
		{
			get;
			set;
		}

		string IdSector
		{
			get;
			set;
		}

		string Observaciones
		{
			get;
			set;
		}

		string RazonSocial
		{
			get;
			set;
		}

		string Direccion
		{
			get;
			set;
		}

		string CodigoPostal
		{
			get;
			set;
		}

		string Municipio
		{
			get;
			set;
		}

		string IdMoneda
		{
			get;
			set;
		}

		string Provincia
		{
			get;
			set;
		}

		string IdPais
		{
			get;
			set;
		}

		string Telefono
		{
			get;
			set;
		}

		string Telefono2
		{
			get;
			set;
		}

		string FAX
		{
			get;
			set;
		}

		string EMail
		{
			get;
			set;
		}

		string Web
		{
			get;
			set;
		}

		string IdGrupoEmpresarial
		{
			get;
			set;
		}

		string IdRegion
		{
			get;
			set;
		}

		string BaseDeDatos
		{
			get;
			set;
		}

		bool EsCliente
		{
			get;
			set;
		}

		bool EsProveedor
		{
			get;
			set;
		}

		bool EsRepresentante
		{
			get;
			set;
		}

		bool EsTransportista
		{
			get;
			set;
		}

		bool EsCompetencia
		{
			get;
			set;
		}
		
		/// <summary>
		/// Nullable here but a plain bool on IEmpleados, so code reading it must handle null as a
		/// third state besides true and false.
		/// </summary>
		bool? Bloqueado
		{
			get;
			set;
		}

		byte[] LogoEmpresa
		{
			get;
			set;
		}
		
		/// <summary>
		/// Nullable like Bloqueado; null means no value was assigned, which is distinct from false.
		/// </summary>
		bool? EsPropietario
		{
			get;
			set;
		}

		#endregion

		/// <summary>
		/// Crea una copia del objeto
		/// </summary>
		object Clone();

		#region Navigation Properties

		TList<ReglaParametro> ReglaParametroCollection {get; set;}
		TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection {get; set;}
		/// <summary>
		/// This and the next line both hold Auditoria items, and SeguimientoComercial also appears
		/// twice below; the suffix after GetBy names which key each collection follows.
		/// </summary>
		TList<Auditoria> AuditoriaCollectionGetByIdEmpresaAuditada {get; set;}
		TList<Auditoria> AuditoriaCollectionGetByIdEmpresaAuditor {get; set;}
		TList<MuestraCalidad> MuestraCalidadCollection {get; set;}
		TList<SAT> SATCollection {get; set;}
		TList<Formacion> FormacionCollection {get; set;}
		TList<Muestra> MuestraCollection {get; set;}
		TList<SeguimientoComercial> SeguimientoComercialCollectionGetByIdEmpresaCompetencia {get; set;}
		TList<SeguimientoCampanyaEmpresa> SeguimientoCampanyaEmpresaCollection {get; set;}
		TList<LineasOfertas> LineasOfertasCollection {get; set;}
		TList<Usuarios> UsuariosCollection {get; set;}
		TList<VisitaContacto> VisitaContactoCollection {get; set;}
		TList<Domicilios> DomiciliosCollection {get; set;}
		TList<SeguimientoComercial> SeguimientoComercialCollectionGetByIdSysEmpresa {get; set;}
		TList<Contactos> ContactosCollection {get; set;}
		TList<Estimacion> EstimacionCollection {get; set;}
		TList<Tarifa> TarifaCollection {get; set;}
		TList<ParteOTM> ParteOTMCollection {get; set;}
		TList<ArticuloEmpresa> ArticuloEmpresaCollection {get; set;}
		TList<GastoEmpleado> GastoEmpleadoCollection {get; set;}
		TList<RestriccionArticuloEmpresa> RestriccionArticuloEmpresaCollection {get; set;}
		TList<LineaMailing> LineaMailingCollection {get; set;}
		TList<DocumentoOfficeEmpresa> DocumentoOfficeEmpresaCollection {get; set;}
		#endregion
	}
}
