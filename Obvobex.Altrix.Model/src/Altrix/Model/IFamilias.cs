#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IFamilias Interface
	public interface IFamilias
	{
		#region Properties

				/// <summary>
		/// Get or set the IdFamilia property.
		/// </summary>
		string IdFamilia {get; set; }
				/// <summary>
		/// Get or set the original value of the IdFamilia property.
		/// </summary>
		string OriginalIdFamilia {get; set; }
				/// <summary>
		/// Get or set the Familia property.
		/// </summary>
		string Familia {get; set; }
				/// <summary>
		/// Get or set the IdArancelario property.
		/// </summary>
		string IdArancelario {get; set; }
				/// <summary>
		/// Get or set the Bloqueado property.
		/// </summary>
		bool Bloqueado {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

		#region Collections

		/// <summary>
		/// Rule-parameter links for this family, with an optional subfamily held in
		/// IFamSubFamReglasParametros.
		/// </summary>
		TList<FamSubFamReglasParametros> FamSubFamReglasParametrosCollection {get; set;}
		/// <summary>
		/// Configuration rows point at a family in two separate roles, expenses here and packaging
		/// further down, so one family can appear in both lists.
		/// </summary>
		TList<Configuracion> ConfiguracionCollectionGetByIdFamiliaGastos {get; set;}
		TList<PotencialClienteFamilia> PotencialClienteFamiliaCollection {get; set;}
		/// <summary>
		/// Departments reached through the FamiliaDepartamento join rows, which are listed further
		/// down; this list is derived from those rows.
		/// </summary>
		TList<Departamentos> IdDepartamentoDepartamentosCollection_From_FamiliaDepartamento {get; set;}
		TList<SGAReglas> SGAReglasCollection {get; set;}
		/// <summary>
		/// Clients reached through the PotencialClienteFamilia join rows.
		/// </summary>
		TList<Clientes> IdClienteClientesCollection_From_PotencialClienteFamilia {get; set;}
		TList<Subfamilias> SubfamiliasCollection {get; set;}
		TList<Configuracion> ConfiguracionCollectionGetByIdFamiliaEnvase {get; set;}
		TList<OrganizacionArticulo> OrganizacionArticuloCollection {get; set;}
		/// <summary>
		/// Join rows keyed by the pair IdFamilia and IdDepartamento, each with its own Original
		/// value.
		/// </summary>
		TList<FamiliaDepartamento> FamiliaDepartamentoCollection {get; set;}
		TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection {get; set;}
		/// <summary>
		/// Articles in this family; Bloqueado on the family sits apart from the article rows.
		/// </summary>
		TList<Articulos> ArticulosCollection {get; set;}
		TList<LineaFormula> LineaFormulaCollection {get; set;}
		TList<DocumentoOfficeEmpresa> DocumentoOfficeEmpresaCollection {get; set;}

		#endregion
	} // end interface
	#endregion
} // end namespace
