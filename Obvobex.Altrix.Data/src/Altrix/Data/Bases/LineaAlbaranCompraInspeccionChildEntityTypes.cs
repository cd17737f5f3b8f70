using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaAlbaranCompraInspeccion.
	/// </summary>
	public enum LineaAlbaranCompraInspeccionChildEntityTypes
	{
		
		/// <summary>
		/// Both the header and the line are loaded, each as a single record.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.AlbaranCompra))]
		AlbaranCompra,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaAlbaranCompra))]
		LineaAlbaranCompra,
	};
}
