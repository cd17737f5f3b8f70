using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a single row of data in the 'PackMedicadoLineasPedidos' table.
	/// </summary>
	public partial class PackMedicadoLineasPedidos : PackMedicadoLineasPedidosBase
	{
	#region Constructors
		/// <summary>
		/// Initializes a new instance of the PackMedicadoLineasPedidos class.
		/// </summary>
		public PackMedicadoLineasPedidos() : base()	
		{
		}
		#endregion Constructors

	}
}
