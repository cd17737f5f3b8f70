#region

using System;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///		An utility class to build filter clause in a SQL statement.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoAfectacionFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.TipoAfectacionColumn>
	{
		#region Constructors

		/// <summary>
		/// 		Creates a new <see cref="TipoAfectacionFilterBuilder"/> instance.
		/// </summary>
		public TipoAfectacionFilterBuilder() : base() { }
		
		/// <summary>
		/// 		Creates a new <see cref="TipoAfectacionFilterBuilder"/> instance.
		/// </summary>
		/// <param name="ignoreCase">
		/// 		Ignore the case of the string operators ? false by default.
		/// </param>
		public TipoAfectacionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// 		Creates a new <see cref="TipoAfectacionFilterBuilder"/> instance.
		/// </summary>
		/// <param name="ignoreCase">
		/// 		Ignore the case of the string operators ? false by default.
		/// </param>
		/// <param name="useAnd">
		/// 		<c>true</c> to use the 'AND' operator ; otherwise <c>false</c>.
		/// </param>
		public TipoAfectacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end of TipoAfectacionFilterBuilder
	
}

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///		An utility class to build filter clause in a parametrized SQL statement.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoAfectacionParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.TipoAfectacionColumn>
	{
		#region Constructors

		/// <summary>
		/// 		Creates a new <see cref="TipoAfectacionParameterBuilder"/> instance.
		/// </summary>
		public TipoAfectacionParameterBuilder() : base() { }
		
		/// <summary>
		/// 		Creates a new <see cref="TipoAfectacionParameterBuilder"/> instance.
		/// </summary>
		/// <param name="ignoreCase">
		/// 		Ignore the case of the string operators ? false by default.
		/// </param>
		public TipoAfectacionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// 		Creates a new <see cref="TipoAfectacionParameterBuilder"/> instance.
		/// </summary>
		/// <param name="ignoreCase">
		/// 		Ignore the case of the string operators ? false by default.
		/// </param>
        /// <param name="useAnd">
        /// 		<c>true</c> to use the 'AND' operator ; otherwise <c>false</c>.
        /// </param>
		public TipoAfectacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
}
}
