using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <Summary>
	/// This class is a utility for use with the CentrosProductivosFilterBuilder class.
	/// </Summary>
	[System.CLSCompliant(true)]
	public class CentrosProductivosFilterBuilder : SqlFilterBuilder<CentrosProductivosColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Builds filter text for CentrosProductivosColumn values; all behaviour comes from
		/// SqlFilterBuilder, so this type only fixes the column enum.
		/// </summary>
		public CentrosProductivosFilterBuilder() : base() 
		{ }

		public CentrosProductivosFilterBuilder(bool ignoreCase ) : base(ignoreCase) 
		{ }


		/// <summary>
		/// ignoreCase and useAnd pass straight to the base, which decides how they shape the
		/// filter.
		/// </summary>
		public CentrosProductivosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) 
		{ }
		
		#endregion
	}
	
	
}
