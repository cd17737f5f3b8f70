using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region CosteProyectoParameterBuilder
	
	/// <summary>
	/// This class is used to filter the 'CosteProyecto' table by parameterized filters.
	/// <p>This class is a strongly typed class to be used as argument to build parameterized filter
	/// for the data in the table.
	/// It derives from the base <see cref="ParameterizedSqlFilterBuilder"/> class and provides
	/// similar functionalities.
	/// </p>
	/// </summary>
	[System.CLSCompliant(true)]
	public class CosteProyectoParameterBuilder : ParameterizedSqlFilterBuilder<CosteProyectoColumn>
	{
		#region Constructors

		/// <summary>
		///		<para>Initializes a new instance of the CosteProyectoParameterBuilder class.</para>
		/// </summary>
		public CosteProyectoParameterBuilder() : base() { }

		/// <summary>
		///		<para>Initializes a new instance of the CosteProyectoParameterBuilder class
		///     with the specified ignore case value.</para>
		/// </summary>
		public CosteProyectoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///		<para>Initializes a new instance of the CosteProyectoParameterBuilder class
		///     with the specified ignore case and use and values.</para>
		/// </summary>
		public CosteProyectoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
	
	#endregion
}
