using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{
	#region VencimientoCompraChildEntityTypes

	/// <summary>
	/// Enumerate the child properties of Obvobex.Altrix.Model.VencimientoCompra type.
	/// </summary>
	public enum VencimientoCompraChildEntityTypes
	{
		///<summary>
		/// Represents the FacturaCompra property.
		///</summary>
		[ChildEntityType(typeof(FacturaCompra))]
		FacturaCompra,
		///<summary>
		/// Represents the Vencimiento property.
		///</summary>
		[ChildEntityType(typeof(Vencimiento))]
		Vencimiento,
		///<summary>
		/// Represents the PagoCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<Pago>))]
		PagoCollection,
	} // End enum

	#endregion VencimientoCompraChildEntityTypes
} // End namespace
