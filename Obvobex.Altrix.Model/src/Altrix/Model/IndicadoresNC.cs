using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record in the 'IndicadoresNC' table.
	/// </summary>
	[Serializable] 
	[CLSCompliant(true)]
	public class IndicadoresNC : IndicadoresNCBase
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="IndicadoresNC"/> instance.
		///</summary>
		public IndicadoresNC()
			: base()
		{
		}
		#endregion
	} // End Class
}
