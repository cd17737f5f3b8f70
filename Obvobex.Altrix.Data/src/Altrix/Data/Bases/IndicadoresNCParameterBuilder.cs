namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives
	using System;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;

	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	#endregion

	#region IndicadoresNCParameterBuilder
	
	/// <summary>
	/// Represents a ParameterizedSqlFilterBuilder object.
	/// </summary>
	[CLSCompliant(true)]
	public class IndicadoresNCParameterBuilder : ParameterizedSqlFilterBuilder<IndicadoresNCColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the IndicadoresNCParameterBuilder class.
		/// </summary>
		public IndicadoresNCParameterBuilder() : base() { }

		/// <summary>
		///  Initializes a new instance of the IndicadoresNCParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public IndicadoresNCParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///  Initializes a new instance of the IndicadoresNCParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public IndicadoresNCParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	} // End Class
	#endregion	
} // End Namespace
