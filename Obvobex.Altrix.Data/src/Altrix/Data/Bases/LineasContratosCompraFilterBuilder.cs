using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Obvobex.Altrix;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#region LineasContratosCompraFilterBuilder

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	///  Class to build filter for the SQL parameterized query on table LineasContratosCompra.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineasContratosCompraFilterBuilder : SqlFilterBuilder<LineasContratosCompraColumn>
	{
		#region Constructors

		///<summary>
		/// Creates a new instance of the LineasContratosCompraFilterBuilder class.
		///</summary>
		public LineasContratosCompraFilterBuilder() : base() { }

		///<summary>
		/// Creates a new instance of the LineasContratosCompraFilterBuilder class.
		///</summary>
		public LineasContratosCompraFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Creates a new instance of the LineasContratosCompraFilterBuilder class.
		///</summary>
		public LineasContratosCompraFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
}

#endregion

#region LineasContratosCompraParameterBuilder

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	///  Class to build filter for the SQL parameterized query on table LineasContratosCompra.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineasContratosCompraParameterBuilder : ParameterizedSqlFilterBuilder<LineasContratosCompraColumn>
	{
		#region Constructors

		///<summary>
		/// Creates a new instance of the LineasContratosCompraParameterBuilder class.
		///</summary>
		public LineasContratosCompraParameterBuilder() : base() { }

		///<summary>
		/// Creates a new instance of the LineasContratosCompraParameterBuilder class.
		///</summary>
		public LineasContratosCompraParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Creates a new instance of the LineasContratosCompraParameterBuilder class.
		///</summary>
		public LineasContratosCompraParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
}

#endregion

#region LineaTablaProviderBase

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// A simpler adapter class to retrieve data from the LineaTabla table.
    /// </summary>
	public class LineaTablaProviderBase : LineaTablaProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Only passes the connection string to LineaTablaProviderBaseCore, so its handling is
		/// decided there and nothing is checked here. This class adds no members of its own. Keep
		/// it as the place for hand-written additions to the LineaTabla provider, since that leaves
		/// the shared base untouched. A constructor that does not take a connection string has
		/// nothing to forward. Any new setup placed in this body runs only after the base
		/// constructor has already finished with the connection string.
		/// </summary>
		public LineaTablaProviderBase (string connectionString) : base(connectionString)
		{ 
		}

		#endregion	
	}
} // end namespace

#endregion
