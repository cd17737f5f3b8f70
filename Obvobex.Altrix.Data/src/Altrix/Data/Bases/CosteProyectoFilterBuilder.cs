using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region CosteProyectoFilterBuilder
	
	/// <summary>
	/// This class is used to filter the 'CosteProyecto' table.
	/// <p>This class is a strongly typed class to be used as argument to build filter for the data
	/// in the table. It derives from the base <see cref="SqlFilterBuilder"/> class and provides
	/// similar functionalities.
	/// </p>
	/// </summary>
	[System.CLSCompliant(true)]
	public class CosteProyectoFilterBuilder : SqlFilterBuilder<CosteProyectoColumn>
	{
		#region Constructors

		/// <summary>
		///		<para>Initializes a new instance of the CosteProyectoFilterBuilder class.</para>
		/// </summary>
		public CosteProyectoFilterBuilder() : base() { }

		/// <summary>
		///		<para>Initializes a new instance of the CosteProyectoFilterBuilder class
		///     with the specified ignore case value.</para>
		/// </summary>
		public CosteProyectoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///		<para>Initializes a new instance of the CosteProyectoFilterBuilder class
		///     with the specified ignore case and use and values.</para>
		/// </summary>
		public CosteProyectoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
	
	#endregion
}
