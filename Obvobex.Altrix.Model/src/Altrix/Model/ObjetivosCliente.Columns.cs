using System;
using System.Data;



namespace Obvobex.Altrix.Model
{
	#region ObjetivosClienteColumn Enum
	
	/// <summary>
	/// Enumerate the ObjetivosCliente columns.
	/// </summary>
	[Serializable]
	public enum ObjetivosClienteColumn
	{
		/// <summary>
		/// IdCliente : 
		/// </summary>
		[EnumTextValue("IdCliente")]
		[ColumnEnum("IdCliente", typeof(System.String), System.Data.DbType.String, true, false, false, 20)]
		IdCliente = 1,
		/// <summary>
		/// Ejercicio : 
		/// </summary>
		[EnumTextValue("Ejercicio")]
		[ColumnEnum("Ejercicio", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		Ejercicio = 2,
		/// <summary>
		/// Potencial : 
		/// </summary>
		[EnumTextValue("Potencial")]
		[ColumnEnum("Potencial", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		Potencial = 3,
		/// <summary>
		/// Objetivo : 
		/// </summary>
		[EnumTextValue("Objetivo")]
		[ColumnEnum("Objetivo", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		Objetivo = 4,
		/// <summary>
		/// IdArticulo : 
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdArticulo = 5,
		/// <summary>
		/// PrecioVenta : 
		/// </summary>
		[EnumTextValue("PrecioVenta")]
		[ColumnEnum("PrecioVenta", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		PrecioVenta = 6,
		/// <summary>
		/// Observaciones : 
		/// </summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(System.String), System.Data.DbType.String, false, false, true, 512)]
		Observaciones = 7
	}//End enum

	#endregion ObjetivosClienteColumn Enum

	#region ObjetivosCliente EventHandler

	/// <summary>
	/// Handler for ObjetivosCliente events.
	/// </summary>
	public delegate void ObjetivosClienteEventHandler(object sender, ObjetivosClienteEventArgs e);

	#endregion ObjetivosCliente EventHandler

} // end namespace
