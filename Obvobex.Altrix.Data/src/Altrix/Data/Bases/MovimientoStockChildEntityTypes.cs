using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region MovimientoStockChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="MovimientoStockChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum MovimientoStockChildEntityTypes
	{
		/// <summary>
		/// Hierarchy of MovimientoStock as Almacen
		/// </summary>
		[ChildEntityType(typeof(Almacen))]
		Almacen,
		
		/// <summary>
		/// Hierarchy of MovimientoStock as Articulos
		/// </summary>
		[ChildEntityType(typeof(Articulos))]
		Articulos,
		
		/// <summary>
		/// Hierarchy of MovimientoStock as Formula
		/// </summary>
		[ChildEntityType(typeof(Formula))]
		Formula,
		
		/// <summary>
		/// Hierarchy of MovimientoStock as Palet
		/// </summary>
		[ChildEntityType(typeof(Palet))]
		Palet,
		
		/// <summary>
		/// Hierarchy of MovimientoStock as TipoMovimientoStock
		/// </summary>
		[ChildEntityType(typeof(TipoMovimientoStock))]
		TipoMovimientoStock,
		
		/// <summary>
		/// Hierarchy of MovimientoStock as TipoTratamiento
		/// </summary>
		[ChildEntityType(typeof(TipoTratamiento))]
		TipoTratamiento,
		
		/// <summary>
		/// Hierarchy of MovimientoStock as Unidades
		/// </summary>
		[ChildEntityType(typeof(Unidades))]
		Unidades,
	}
	
	#endregion MovimientoStockChildEntityTypes
}
