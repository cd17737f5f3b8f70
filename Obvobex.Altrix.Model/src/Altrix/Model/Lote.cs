using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a Lote object.
	/// </summary>
	[Serializable()]
	[CLSCompliantAttribute(true)]
	public class Lote : LoteBase
	{
		#region 	Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Lote"/> class.
		/// </summary>
		public Lote()
		{
		}

		#endregion

		#region 	Encapsulated Types
		
		#region EstadosLotes

		/// <summary>
		/// These values are held as plain integers in EstadoLote, so the numbers must not be
		/// renumbered.
		/// </summary>
		public enum EstadosLotes
		{
			HayStock=0,
			SinStock=1
		}
		#endregion
		
		
		#endregion
		
	}
}
