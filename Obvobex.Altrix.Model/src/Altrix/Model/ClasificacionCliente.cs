using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Business object representing the ClasificacionCliente datasource.
	/// </summary>
	[Serializable]
    [CLSCompliant(true)]
	public class ClasificacionCliente : ClasificacionClienteBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ClasificacionCliente"/> class.
		/// </summary>
		public ClasificacionCliente()
		{
		}
	}
}
