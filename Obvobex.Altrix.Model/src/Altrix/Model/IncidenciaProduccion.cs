using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record in the 'IncidenciaProduccion' table.
	/// </summary>
	[Serializable] 
	[CLSCompliant(true)]
	public class IncidenciaProduccion : IncidenciaProduccionBase
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="IncidenciaProduccion"/> instance.
		///</summary>
		public IncidenciaProduccion()
			: base()
		{
		}
		#endregion
	} // End Class
}
