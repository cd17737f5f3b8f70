using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	///A strongly-typed Parameter Builder object used with entity objects
	///</summary>
	[CLSCompliant(true)]
	public class GPSiloParameterBuilder : ParameterizedSqlFilterBuilder<GPSiloColumn>
	{
		#region Constructors
		/// <summary>
		/// Typed on GPSiloColumn like GPSiloFilterBuilder, so both builders accept the same silo
		/// columns.
		/// </summary>
		public GPSiloParameterBuilder() : base() { }
		public GPSiloParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Both flags go unchanged to ParameterizedSqlFilterBuilder.
		/// </summary>
		public GPSiloParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class	
} // end namespace
