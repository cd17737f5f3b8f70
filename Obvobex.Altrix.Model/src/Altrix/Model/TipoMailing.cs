using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the 'TipoMailing' table
	/// </summary>
	/// <remarks>
	/// <para><b>Table Description:</b><br/>
	/// Tabla de tipos de mailings.</para>
	/// </remarks>
	[Serializable()]
	[CLSCompliant(true)]
	public class TipoMailing : TipoMailingBase
	{
		#region Constructors
		
		/// <summary>
        /// Constructs a new instance of the <see cref="TipoMailing"/> class.
        /// </summary>
		public TipoMailing()
		{

		}
		#endregion Constructors
	}
}
