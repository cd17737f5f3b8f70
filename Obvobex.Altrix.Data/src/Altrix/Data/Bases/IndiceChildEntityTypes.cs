using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de Indice.
	/// </summary>
	public enum IndiceChildEntityTypes
	{
		
		/// <summary>
		/// Single Tabla record, followed by the index lines collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tabla))]
		Tabla,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<LineaIndice>))]
		LineaIndiceCollection,
	};
}
