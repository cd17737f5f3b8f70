using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region CosteArticuloParameterBuilder
	
	/// <summary>
	/// This class is used to filter the 'CosteArticulo' table by parameterized filters.
	/// <p>This class is a strongly typed class to be used as argument to build parameterized filter
	/// for the data in the table.
	/// It derives from the base <see cref="ParameterizedSqlFilterBuilder"/> class and provides
	/// similar functionalities.
	/// </p>
	/// </summary>
	[System.CLSCompliant(true)]
	public class CosteArticuloParameterBuilder : ParameterizedSqlFilterBuilder<CosteArticuloColumn>
	{
		#region Constructors

		/// <summary>
		///		<para>Initializes a new instance of the CosteArticuloParameterBuilder class.</para>
		/// </summary>
		public CosteArticuloParameterBuilder() : base() { }

		/// <summary>
		///		<para>Initializes a new instance of the CosteArticuloParameterBuilder class
		///     with the specified ignore case value.</para>
		/// </summary>
		public CosteArticuloParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///		<para>Initializes a new instance of the CosteArticuloParameterBuilder class
		///     with the specified ignore case and use and values.</para>
		/// </summary>
		public CosteArticuloParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
	
	#endregion
}
