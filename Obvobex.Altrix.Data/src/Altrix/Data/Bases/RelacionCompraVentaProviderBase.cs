namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="RelacionCompraVentaProviderBaseCore"/> implementation. It provides predefined methods to create, update, delete and 
	/// retrieve database records mapped to <see cref="Obvobex.Altrix.Model.RelacionCompraVenta"/> objects.
	/// </summary>
	public class RelacionCompraVentaProviderBase : RelacionCompraVentaProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RelacionCompraVentaProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Specifies the connection string.</param>
		public RelacionCompraVentaProviderBase(string connectionString) : base(connectionString)
		{
		}

		#endregion
	}
}
