#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{
	#region PackMedicadoLineasPedidos
	
	/// <summary>
	/// This is an entity class that defines a row in the 'PackMedicadoLineasPedidos' table.
	/// </summary>
	[System.Serializable][System.CLSCompliant(true)]
	public  partial class PackMedicadoLineasPedidos : PackMedicadoLineasPedidosBase
	{
		#region Constructors

		///<summary>
		///  Initializes a new instance of the <see cref="PackMedicadoLineasPedidos"/> class.
		///</summary>
		public PackMedicadoLineasPedidos() : base() {}
		
		#endregion
	}
	#endregion
}

#pragma warning restore 1591
