namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the RelacionCompraVenta childs property or method types. 
	/// </summary>
	public enum RelacionCompraVentaChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the AlbaranCompra.
	/// </summary>
	[ChildEntityType(typeof(AlbaranCompra))]
	AlbaranCompra,
	/// <summary>
	/// Enumerate member which represent the Albaranes.
	/// </summary>
	[ChildEntityType(typeof(Albaranes))]
	Albaranes
	}
}
