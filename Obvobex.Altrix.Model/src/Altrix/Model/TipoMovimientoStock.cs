using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the 'TipoMovimientoStock' table
	/// </summary>
	/// <remarks>
	/// <para><b>Table Description:</b><br/>
	/// Tabla de tipos de movimiento de stock.</para>
	/// </remarks>
	[Serializable()]
	[CLSCompliant(true)]
	public class TipoMovimientoStock : TipoMovimientoStockBase
	{
		#region Constants

		/// <summary>
		/// Direction of a movement (MovimientoStock.TipoMovimiento, see the TipoMovimiento enum).
		/// </summary>
		public const int Entrada = (int)TipoMovimiento.Entrada;
		public const int Entrar = (int)TipoMovimiento.Entrada;
		public const int Salir = (int)TipoMovimiento.Salida;
	
		/// <summary>
		/// Tipo movimiento de stock: Dosificación.
		/// </summary>
		public const int Dosificacion = 3000;
		
		/// <summary>
		/// Tipo movimiento de stock: Granulación.
		/// </summary>
		public const int Granulación = 3001;
	
		/// <summary>
		/// Tipo movimiento de stock: Ensaque.
		/// </summary>
		public const int Ensaque = 3002;
		
		/// <summary>
		/// Tipo movimiento de stock: Reciclaje.
		/// </summary>
		public const int Reciclaje = 3009;
	
		/// <summary>
		/// Tipo movimiento de stock: Piquera.
		/// </summary>
		public const int Piquera = 3003;
		
		/// <summary>
		/// Tipo movimiento de stock: Mermas.
		/// </summary>
		public const int Mermas = 6000;
		
		/// <summary>
		/// Direction of a movement (MovimientoStock.TipoMovimiento): salida.
		/// </summary>
		public const int Salida = (int)TipoMovimiento.Salida;
		

		#endregion Constants
		
		
        #region Constructors
		
		/// <summary>
		/// Constructs a new instance of the <see cref="TipoMovimientoStock"/> class.
        /// </summary>
		public TipoMovimientoStock()
		{

		}
		#endregion Constructors
	}
}
