using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region FamiliasChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.Familias"/>.
	/// </summary>
	[Serializable]
	public enum FamiliasChildEntityTypes : int
	{
		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.FamSubFamReglasParametrosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.FamSubFamReglasParametros>))]
		FamSubFamReglasParametrosCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.ConfiguracionCollectionGetByIdFamiliaGastos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Configuracion>))]
		ConfiguracionCollectionGetByIdFamiliaGastos,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.PotencialClienteFamiliaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.PotencialClienteFamilia>))]
		PotencialClienteFamiliaCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Departamentos>))]
		IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.SGAReglasCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.SGAReglas>))]
		SGAReglasCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.IdClienteClientesCollection_From_PotencialClienteFamilia</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Clientes>))]
		IdClienteClientesCollection_From_PotencialClienteFamilia,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.SubfamiliasCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Subfamilias>))]
		SubfamiliasCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.ConfiguracionCollectionGetByIdFamiliaEnvase</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Configuracion>))]
		ConfiguracionCollectionGetByIdFamiliaEnvase,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.OrganizacionArticuloCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.OrganizacionArticulo>))]
		OrganizacionArticuloCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.FamiliaDepartamentoCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.FamiliaDepartamento>))]
		FamiliaDepartamentoCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.HistoricoLineaFormulaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.HistoricoLineaFormula>))]
		HistoricoLineaFormulaCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.ArticulosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Articulos>))]
		ArticulosCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.LineaFormulaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.LineaFormula>))]
		LineaFormulaCollection,

		/// <summary>
		/// Collection of <c>FamiliasChildEntityTypes.DocumentoOfficeEmpresaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.DocumentoOfficeEmpresa>))]
		DocumentoOfficeEmpresaCollection,
		
	} // End of enum
	
#endregion FamiliasChildEntityTypes

} // End of namespace
