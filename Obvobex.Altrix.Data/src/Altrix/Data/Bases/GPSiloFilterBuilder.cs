using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	///A strongly-typed Filter Builder object used with entity objects
	///</summary>
	[CLSCompliant(true)]
	public class GPSiloFilterBuilder : SqlFilterBuilder<GPSiloColumn>
	{
		#region Constructors
		/// <summary>
		/// Constructors only forward to SqlFilterBuilder, so every filter rule and default comes
		/// from the base class.
		/// </summary>
		public GPSiloFilterBuilder() : base() { }
		public GPSiloFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Both flags go to the base unchanged; this class adds no handling of its own.
		/// </summary>
		public GPSiloFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class	
} // end namespace
