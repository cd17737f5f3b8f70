using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaGrupoPais.
	/// </summary>
	public enum LineaGrupoPaisChildEntityTypes
	{
		
		/// <summary>
		/// Two single records: the group and the country.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GrupoPais))]
		GrupoPais,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Paises))]
		Paises,
	};
}
