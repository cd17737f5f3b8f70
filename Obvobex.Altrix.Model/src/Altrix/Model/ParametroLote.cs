using System;
using System.Data.SqlClient;
using System.Drawing.Design;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	///	<summary>
	///	An object representation of the 'ParametroLote' table. [No description found on the table or table not found]
	///	</summary>
	/// <remarks>
	/// This object is an instance of a <see cref='ParametroLote'/> class which 
	/// maps to a record in the <see cref='ParametroLote'/> table in the database.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class ParametroLote : ParametroLoteBase
	{
		#region Constructors
		/// <summary>
		/// All data, tracking and validation behaviour comes from ParametroLoteBase.
		/// </summary>
		public ParametroLote() : base() {}
		#endregion
	} // End Class
} // End Namespace
