using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Represents a record of the 'TipoControlCalidad' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoControlCalidad : TipoControlCalidadBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoControlCalidad"/> class.
		/// </summary>	
		public TipoControlCalidad() : base() {}
	}
}
