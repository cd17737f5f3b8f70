using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region EmpresasChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.Empresas"/>.
	/// </summary>
	[Serializable]
	public enum EmpresasChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>GrupoEmpresarial</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.GrupoEmpresarial))]
		GrupoEmpresarial,

		/// <summary>
		/// Composite property <c>Idiomas</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Idiomas))]
		Idiomas,

		/// <summary>
		/// Composite property <c>Monedas</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Monedas))]
		Monedas,

		/// <summary>
		/// Composite property <c>Paises</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Paises))]
		Paises,

		/// <summary>
		/// Composite property <c>Sectores</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Sectores))]
		Sectores,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.ReglaParametroCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.ReglaParametro>))]
		ReglaParametroCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.PrecioArticuloEmpresaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.PrecioArticuloEmpresa>))]
		PrecioArticuloEmpresaCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.AuditoriaCollectionGetByIdEmpresaAuditada</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Auditoria>))]
		AuditoriaCollectionGetByIdEmpresaAuditada,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.AuditoriaCollectionGetByIdEmpresaAuditor</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Auditoria>))]
		AuditoriaCollectionGetByIdEmpresaAuditor,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.MuestraCalidadCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.MuestraCalidad>))]
		MuestraCalidadCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.SATCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.SAT>))]
		SATCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.FormacionCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Formacion>))]
		FormacionCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.MuestraCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Muestra>))]
		MuestraCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.SeguimientoComercialCollectionGetByIdEmpresaCompetencia</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.SeguimientoComercial>))]
		SeguimientoComercialCollectionGetByIdEmpresaCompetencia,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.SeguimientoCampanyaEmpresaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.SeguimientoCampanyaEmpresa>))]
		SeguimientoCampanyaEmpresaCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.LineasOfertasCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.LineasOfertas>))]
		LineasOfertasCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.UsuariosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Usuarios>))]
		UsuariosCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.VisitaContactoCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.VisitaContacto>))]
		VisitaContactoCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.DomiciliosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Domicilios>))]
		DomiciliosCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.SeguimientoComercialCollectionGetByIdSysEmpresa</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.SeguimientoComercial>))]
		SeguimientoComercialCollectionGetByIdSysEmpresa,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.ContactosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Contactos>))]
		ContactosCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.EstimacionCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Estimacion>))]
		EstimacionCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.TarifaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Tarifa>))]
		TarifaCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.ParteOTMCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.ParteOTM>))]
		ParteOTMCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.ArticuloEmpresaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.ArticuloEmpresa>))]
		ArticuloEmpresaCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.GastoEmpleadoCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.GastoEmpleado>))]
		GastoEmpleadoCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.RestriccionArticuloEmpresaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.RestriccionArticuloEmpresa>))]
		RestriccionArticuloEmpresaCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.LineaMailingCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.LineaMailing>))]
		LineaMailingCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.DocumentoOfficeEmpresaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.DocumentoOfficeEmpresa>))]
		DocumentoOfficeEmpresaCollection,
		
	} // End of enum
	
#endregion EmpresasChildEntityTypes

} // End of namespace
