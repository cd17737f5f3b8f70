using System;
using System.Data.Common;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region ParametroParteOFFilterBuilder

	/// <summary>
	/// Supports building a query filter with strongly typed name/value pairs
	/// and multiple operators for the supplied <see cref="Obvobex.Altrix.Model.ParametroParteOFColumn"></see> enumeration.
	/// </summary>
	/// <remarks>
	/// It also uses an <see cref="SqlFilterBuilder`1"/> as a base class in
	/// order to support nested quoted SQL filter query parameters.
	/// It inherits most of its functionalityy from that base class.
	/// </remarks>
	[CLSCompliant(true)]
	public class ParametroParteOFFilterBuilder : SqlFilterBuilder<ParametroParteOFColumn>
	{
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroParteOFFilterBuilder"/> class.
		/// </summary>
		public ParametroParteOFFilterBuilder() : base() { }
		
		/// <summary>
		///  Initializes a new instance of the Where Parameter Collection class with the specified concatenation string.
		/// </summary>
		/// <param name="ignoreCase">Initial Ignore Case value, the default is false; it can be overriden by <see cref="SqlFilterBuilder`1.IgnoreCase">IIgnoreCase</see>. </param>
		public ParametroParteOFFilterBuilder(bool ignoreCase): base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroParteOFFilterBuilder"/> class with the specified concatenation string.
		/// </summary>
		/// <param name="ignoreCase">Initial Ignore Case value, the default is false; it can be overriden by <see cref="SqlFilterBuilder`1.IgnoreCase">IIgnoreCase</see>. </param>
		/// <param name="useAnd">Initial Use AND clause, the default is true. When false OR clause is used; it can be overriden by <see cref="SqlFilterBuilder`1.UseAnd">UseUnd</see>.</param>
		public ParametroParteOFFilterBuilder(bool ignoreCase, bool useAnd): base(ignoreCase, useAnd) { }
	}
	#endregion

	#region ParametroParteOFParameterBuilder

	/// <summary>
	/// Supports building a query filter with strongly typed name/value pairs
	/// and multiple operators for the supplied <see cref="Obvobex.Altrix.Model.ParametroParteOFColumn"></see> enumeration.
	/// </summary>
	/// <remarks>
	/// It also uses an <see cref="ParameterizedSqlFilterBuilder`1"/> as a base class in
	/// order to support nested parameterized SQL filter query.
	/// It inherits most of its functionalityy from that base class.
	/// </remarks>
	[CLSCompliant(true)]
	public class ParametroParteOFParameterBuilder : ParameterizedSqlFilterBuilder<ParametroParteOFColumn>
	{		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroParteOFParameterBuilder"/> class.
		/// </summary>
		public ParametroParteOFParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the Where Parameter Collection class with the specified concatenation string.
		/// </summary>
		/// <param name="ignoreCase">Initial Ignore Case value, the default is false; it can be overriden by <see cref="SqlFilterBuilder`1.IgnoreCase">IIgnoreCase</see>. </param>
		public ParametroParteOFParameterBuilder(bool ignoreCase): base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroParteOFParameterBuilder"/> class with the specified concatenation string.
		/// </summary>
		/// <param name="ignoreCase">Initial Ignore Case value, the default is false; it can be overriden by <see cref="SqlFilterBuilder`1.IgnoreCase">IIgnoreCase</see>. </param>
		/// <param name="useAnd">Initial Use AND clause, the default is true. When false OR clause is used; it can be overriden by <see cref="SqlFilterBuilder`1.UseAnd">UseUnd</see>.</param>
		public ParametroParteOFParameterBuilder(bool ignoreCase, bool useAnd): base(ignoreCase, useAnd) { }
	}
	#endregion
}
