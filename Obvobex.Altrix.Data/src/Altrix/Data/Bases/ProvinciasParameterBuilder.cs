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
	///This class is used to filter the 'Provincias' table.
	///</summary>
	/// <remarks>
	/// The parameter filter produced from this class can only be used with the 'Select' method overloads of the 'ProvinciasProviderBase'.
	/// </remarks>
	[CLSCompliant(true)]
	public class ProvinciasParameterBuilder : ParameterizedSqlFilterBuilder<ProvinciasColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ProvinciasParameterBuilder class.
		/// </summary>
		public ProvinciasParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the ProvinciasParameterBuilder class.
		/// </summary>
		public ProvinciasParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the ProvinciasParameterBuilder class.
		/// </summary>
		public ProvinciasParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	} //End Class

} // end namespace
