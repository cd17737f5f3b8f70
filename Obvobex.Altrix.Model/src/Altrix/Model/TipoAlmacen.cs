using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record in the 'TipoAlmacen' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TipoAlmacen : TipoAlmacenBase
	{
		/// <summary>
		/// Fixed identifier value for the silo storage type, compared against IdTipoAlmacen.
		/// </summary>
		public const int Silo = 100;
		
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="TipoAlmacen"/> class.
		/// </summary>
		public TipoAlmacen()
		{
		}
		#endregion
	
	} // End Class

} // Namespace
