using System;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Represents a record of the 'dbo.ExpedicionBarco' table.
	///	</summary>
	public partial class ExpedicionBarco : ExpedicionBarcoBase 
	{
		/// <summary>
		/// Table operations come from ExpedicionBarcoBase; this class adds nothing to it.
		/// </summary>
		public ExpedicionBarco() : base() {}
	}
}
