using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de GrupoPais.
	/// </summary>
	public enum GrupoPaisChildEntityTypes
	{
		
		/// <summary>
		/// The name points through LineaGrupoPais while the type is the list of Paises at the far
		/// end.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Paises>))]
		IdPaisPaisesCollection_From_LineaGrupoPais,
		
		/// <summary>
		/// The direct line collection is kept as a separate member from the country list reached
		/// through it.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<LineaGrupoPais>))]
		LineaGrupoPaisCollection,
	};
}
