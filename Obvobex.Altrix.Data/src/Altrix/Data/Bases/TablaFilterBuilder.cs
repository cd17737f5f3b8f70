using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	#region TablaFilterBuilder

	/// <summary>
	/// Represents a strongly typed SQL Filter gateway to <see cref="TablaColumn"/> instances.
	/// </summary>
	[CLSCompliant(true)]
	public class TablaFilterBuilder : SqlFilterBuilder<TablaColumn>
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="TablaFilterBuilder"/> instance.
		/// <<///<remarks>CDE<i>number</i>:This constructor accepts no parameters and passes no arguments to the base class constructor.</remarks>///>>
		/// </summary>
		public TablaFilterBuilder() : base() { }

		/// <summary>
		/// Creates a new <see cref="TablaFilterBuilder"/> instance.
		/// <<///<remarks>CDE<i>number</i>:This constructor accepts a <paramref name="ignoreCase"/> parameter, and passes it along to the base class constructor.</remarks>///>>
		/// </summary>
		public TablaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Creates a new <see cref="TablaFilterBuilder"/> instance.
		/// <<///<remarks>CDE<i>number</i>:This constructor accepts <paramref name="ignoreCase"/> and <paramref name="useAnd"/> parameters, and passes them along to the base class constructor.</remarks>///>>
		/// </summary>
		public TablaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}

	#endregion TablaFilterBuilder

	#region TablaParameterBuilder
	
	/// <summary>
	/// Represents a strongly typed Parameter collection used to execute store procedures.
	/// </summary>
	[CLSCompliant(true)]
	public class TablaParameterBuilder : ParameterizedSqlFilterBuilder<TablaColumn>
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="TablaParameterBuilder"/> instance.
		/// <<///<remarks>CDE<i>number</i>:This constructor accepts no parameters and passes no arguments to the base class constructor.</remarks>///>>
		/// </summary>
		public TablaParameterBuilder() : base() { }

		/// <summary>
		/// Creates a new <see cref="TablaParameterBuilder"/> instance.
		/// <<///<remarks>CDE<i>number</i>:This constructor accepts a <paramref name="ignoreCase"/> parameter, and passes it along to the base class constructor.</remarks>///>>
		/// </summary>
		public TablaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Creates a new <see cref="TablaParameterBuilder"/> instance.
		/// <<///<remarks>CDE<i>number</i>:This constructor accepts <paramref name="ignoreCase"/> and <paramref name="useAnd"/> parameters, and passes them along to the base class constructor.</remarks>///>>
		/// </summary>
		public TablaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	#endregion
	
} // end namespace
