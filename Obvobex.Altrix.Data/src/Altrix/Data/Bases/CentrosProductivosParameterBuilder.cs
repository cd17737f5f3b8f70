using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <Summary>
	/// This class is a utility for use with the CentrosProductivosParameterBuilder
	/// class.
	/// Use this class to help setup SqlCommands and avoid SQL injection
	/// attacks by always using parameterized SQL.
	/// </Summary>
	[System.CLSCompliant(true)]
    public class CentrosProductivosParameterBuilder : ParameterizedSqlFilterBuilder<CentrosProductivosColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Same column type as the filter builder, but the base is ParameterizedSqlFilterBuilder,
		/// so searches go through parameters rather than values pasted into SQL.
		/// </summary>
		public CentrosProductivosParameterBuilder() : base() 
		{ }

		public CentrosProductivosParameterBuilder(bool ignoreCase ) : base(ignoreCase) 
		{ }


		/// <summary>
		/// Both flags are handed to the base unchanged; this class adds no checks of its own.
		/// </summary>
		public CentrosProductivosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) 
		{ }
		
		#endregion
	}
	
	
}
