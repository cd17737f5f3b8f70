using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaIndice.
	/// </summary>
	public enum LineaIndiceChildEntityTypes
	{
		
		/// <summary>
		/// Two single records: the index and the table line.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Indice))]
		Indice,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaTabla))]
		LineaTabla,
	};
}
