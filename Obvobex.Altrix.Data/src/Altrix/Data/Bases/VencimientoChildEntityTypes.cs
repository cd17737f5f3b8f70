using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{
	#region VencimientoChildEntityTypes

	/// <summary>
	/// Enumerate the child properties of Obvobex.Altrix.Model.Vencimiento type.
	/// </summary>
	public enum VencimientoChildEntityTypes
	{
		///<summary>
		/// Represents the Facturas property.
		///</summary>
		[ChildEntityType(typeof(Facturas))]
		Facturas,
		///<summary>
		/// Represents the VencimientoCompraCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<VencimientoCompra>))]
		VencimientoCompraCollection,
		///<summary>
		/// Represents the CobroCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<Cobro>))]
		CobroCollection,
	} // End enum

	#endregion VencimientoChildEntityTypes
} // End namespace
