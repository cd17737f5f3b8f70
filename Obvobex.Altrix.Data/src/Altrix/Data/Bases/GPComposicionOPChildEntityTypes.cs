using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPComposicionOPChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Formula collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Formula))]
		Formula,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPArticulo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPArticulo))]
		GPArticulo,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPDosificador collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPDosificador))]
		GPDosificador,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPOrdenProduccion collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPOrdenProduccion))]
		GPOrdenProduccion,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.LineaOF collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaOF))]
		LineaOF,
	}
}
