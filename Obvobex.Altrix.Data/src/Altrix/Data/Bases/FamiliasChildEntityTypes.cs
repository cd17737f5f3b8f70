using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FamiliasChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.Familias"/>.
	/// </summary>
	[Serializable]
	public enum FamiliasChildEntityTypes : int
	{
		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.FamSubFamReglasParametrosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros>))]
		FamSubFamReglasParametrosCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.ConfiguracionCollectionGetByIdFamiliaGastos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion>))]
		ConfiguracionCollectionGetByIdFamiliaGastos,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.PotencialClienteFamiliaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia>))]
		PotencialClienteFamiliaCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Departamentos>))]
		IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.SGAReglasCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGAReglas>))]
		SGAReglasCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.IdClienteClientesCollection_From_PotencialClienteFamilia</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>))]
		IdClienteClientesCollection_From_PotencialClienteFamilia,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.SubfamiliasCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Subfamilias>))]
		SubfamiliasCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.ConfiguracionCollectionGetByIdFamiliaEnvase</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion>))]
		ConfiguracionCollectionGetByIdFamiliaEnvase,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.OrganizacionArticuloCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo>))]
		OrganizacionArticuloCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.FamiliaDepartamentoCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamiliaDepartamento>))]
		FamiliaDepartamentoCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.HistoricoLineaFormulaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula>))]
		HistoricoLineaFormulaCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.ArticulosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>))]
		ArticulosCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.LineaFormulaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaFormula>))]
		LineaFormulaCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.DocumentoOfficeEmpresaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DocumentoOfficeEmpresa>))]
		DocumentoOfficeEmpresaCollection,
		
	} // End of enum
	
#endregion FamiliasChildEntityTypes

} // End of namespace
