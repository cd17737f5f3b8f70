using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de ImportacionAEAT.
	/// </summary>
	public enum ImportacionAEATChildEntityTypes
	{
		
		/// <summary>
		/// Single Paises record; this is the only related entity listed.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Paises))]
		Paises,
	};
}
