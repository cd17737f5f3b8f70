using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaGrupoCampo.
	/// </summary>
	public enum LineaGrupoCampoChildEntityTypes
	{
		
		/// <summary>
		/// Two single records: the field and its group.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Campo))]
		Campo,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GrupoCampo))]
		GrupoCampo,
	};
}
