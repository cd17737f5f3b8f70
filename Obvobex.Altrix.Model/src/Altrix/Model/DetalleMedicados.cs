#region Using directives

using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a single row of the table.
	/// This class should be used to encapsulate all access to the underlying data table.
	/// No database calls are made until the Save() method is called.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class DetalleMedicados : Obvobex.Altrix.Model.DetalleMedicadosBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the DetalleMedicados class.
		/// </summary>
		public DetalleMedicados()
		{
		}
		#endregion Constructors
	}
}
