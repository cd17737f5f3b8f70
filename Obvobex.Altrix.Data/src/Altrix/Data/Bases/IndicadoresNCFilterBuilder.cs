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

	#region IndicadoresNCFilterBuilder
	
	/// <summary>
	/// Represents a DynamicSqlFilterBuilder object.
	/// </summary>
	[CLSCompliant(true)]
	public class IndicadoresNCFilterBuilder : SqlFilterBuilder<IndicadoresNCColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the IndicadoresNCFilterBuilder class.
		/// </summary>
		public IndicadoresNCFilterBuilder() : base() { }

		/// <summary>
		///  Initializes a new instance of the IndicadoresNCFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public IndicadoresNCFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///  Initializes a new instance of the IndicadoresNCFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public IndicadoresNCFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	} // End Class
	#endregion	
} // End Namespace
