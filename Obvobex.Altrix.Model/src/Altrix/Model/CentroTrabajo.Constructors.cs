using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the 'CentroTrabajo' table
	/// </summary>
	/// <remarks>
	/// <para><b>Table Description:</b><br/>
	/// Tabla de Centros de Trabajo.</para>
	/// </remarks>
	[Serializable()]
	[CLSCompliant(true)]
	public class CentroTrabajo : CentroTrabajoBase
	{
		#region Constructors
		
		/// <summary>
        /// Constructs a new instance of the <see cref="CentroTrabajo"/> class.
        /// </summary>
		public CentroTrabajo()
		{

		}
		#endregion Constructors
	}
}
