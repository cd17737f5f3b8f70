#region Using directives
using System;
using System.Xml.Serialization;

using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	///This class is used to filter the 'Bancos' table.
	///</summary>
	/// <remarks>
	/// The filter produced from this class can only be used with the 'Select' method overloads of the 'BancosProviderBase'.
	/// </remarks>
	[CLSCompliant(true)]
	public class BancosFilterBuilder : SqlFilterBuilder<BancosColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the BancosFilterBuilder class.
		/// </summary>
		public BancosFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the BancosFilterBuilder class.
		/// </summary>
		public BancosFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the BancosFilterBuilder class.
		/// </summary>
		public BancosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	} //End Class

} // end namespace
