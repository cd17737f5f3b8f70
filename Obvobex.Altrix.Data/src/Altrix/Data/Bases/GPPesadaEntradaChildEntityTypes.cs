using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPPesadaEntradaChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.AlbaranCompra collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.AlbaranCompra))]
		AlbaranCompra,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.ContratosCompra collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ContratosCompra))]
		ContratosCompra,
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
		/// Represents the Obvobex.Altrix.Model.GPConductor collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPConductor))]
		GPConductor,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPSilo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPSilo))]
		GPSilo,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.LineaAlbaranCompra collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaAlbaranCompra))]
		LineaAlbaranCompra,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.LineasContratosCompra collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasContratosCompra))]
		LineasContratosCompra,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Proveedor collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Proveedor))]
		Proveedor,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Transportistas collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Transportistas))]
		Transportistas,
	}
}
