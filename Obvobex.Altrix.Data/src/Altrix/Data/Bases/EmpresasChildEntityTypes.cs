using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region EmpresasChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.Empresas"/>.
	/// </summary>
	[Serializable]
	public enum EmpresasChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>GrupoEmpresarial</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GrupoEmpresarial))]
		GrupoEmpresarial,

		/// <summary>
		/// Composite property <c>Idiomas</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Idiomas))]
		Idiomas,

		/// <summary>
		/// Composite property <c>Monedas</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Monedas))]
		Monedas,

		/// <summary>
		/// Composite property <c>Paises</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Paises))]
		Paises,

		/// <summary>
		/// Composite property <c>Sectores</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Sectores))]
		Sectores,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.ReglaParametroCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ReglaParametro>))]
		ReglaParametroCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.PrecioArticuloEmpresaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PrecioArticuloEmpresa>))]
		PrecioArticuloEmpresaCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.AuditoriaCollectionGetByIdEmpresaAuditada</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Auditoria>))]
		AuditoriaCollectionGetByIdEmpresaAuditada,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.AuditoriaCollectionGetByIdEmpresaAuditor</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Auditoria>))]
		AuditoriaCollectionGetByIdEmpresaAuditor,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.MuestraCalidadCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad>))]
		MuestraCalidadCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.SATCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SAT>))]
		SATCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.FormacionCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formacion>))]
		FormacionCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.MuestraCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Muestra>))]
		MuestraCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.SeguimientoComercialCollectionGetByIdEmpresaCompetencia</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SeguimientoComercial>))]
		SeguimientoComercialCollectionGetByIdEmpresaCompetencia,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.SeguimientoCampanyaEmpresaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa>))]
		SeguimientoCampanyaEmpresaCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.LineasOfertasCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas>))]
		LineasOfertasCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.UsuariosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Usuarios>))]
		UsuariosCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.VisitaContactoCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.VisitaContacto>))]
		VisitaContactoCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.DomiciliosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Domicilios>))]
		DomiciliosCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.SeguimientoComercialCollectionGetByIdSysEmpresa</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SeguimientoComercial>))]
		SeguimientoComercialCollectionGetByIdSysEmpresa,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.ContactosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos>))]
		ContactosCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.EstimacionCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Estimacion>))]
		EstimacionCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.TarifaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa>))]
		TarifaCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.ParteOTMCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOTM>))]
		ParteOTMCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.ArticuloEmpresaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ArticuloEmpresa>))]
		ArticuloEmpresaCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.GastoEmpleadoCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GastoEmpleado>))]
		GastoEmpleadoCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.RestriccionArticuloEmpresaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa>))]
		RestriccionArticuloEmpresaCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.LineaMailingCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaMailing>))]
		LineaMailingCollection,

		/// <summary>
		/// Collection of <c>EmpresasChildEntityTypes.DocumentoOfficeEmpresaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DocumentoOfficeEmpresa>))]
		DocumentoOfficeEmpresaCollection,
		
	} // End of enum
	
#endregion EmpresasChildEntityTypes

} // End of namespace
