using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{ 
	/// <summary>	
	/// This class is used to filter the 'OrganizacionArticulo' table.  /// It currently supports the following types:  CHAR, DATETIME, DECIMAL, FLOAT, IMAGE, INT, MONEY, NCHAR, NTEXT, NUMERIC, NVARCHAR, REAL, UNIQUEIDENTIFIER,  XML, SMALLDATETIME, TIMESTAMP, etc.	
	/// </summary>
	[CLSCompliant(true)]
	public class OrganizacionArticuloParameterBuilder : ParameterizedSqlFilterBuilder<OrganizacionArticuloColumn>
	{
		/// <summary>
		/// Initializes a new instance of the OrganizacionArticuloParameterBuilder class.
		/// </summary>
		public OrganizacionArticuloParameterBuilder()
		{
		}

		/// <summary>
		/// Initializes a new instance of the OrganizacionArticuloParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public OrganizacionArticuloParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the OrganizacionArticuloParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public OrganizacionArticuloParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	}
	
}
