using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	#region TablaGrupoPropiedadesFilterBuilder

	/// <summary>
	/// Represents a strongly typed SQL Filter gateway to <see cref="TablaGrupoPropiedadesColumn"/> instances.
	/// </summary>
	[CLSCompliant(true)]
	public class TablaGrupoPropiedadesFilterBuilder : SqlFilterBuilder<TablaGrupoPropiedadesColumn>
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="TablaGrupoPropiedadesFilterBuilder"/> instance.
		/// <<///<remarks>CDE<i>number</i>:This constructor accepts no parameters and passes no arguments to the base class constructor.</remarks>///>>
		/// </summary>
		public TablaGrupoPropiedadesFilterBuilder() : base() { }

		/// <summary>
		/// Creates a new <see cref="TablaGrupoPropiedadesFilterBuilder"/> instance.
		/// <<///<remarks>CDE<i>number</i>:This constructor accepts a <paramref name="ignoreCase"/> parameter, and passes it along to the base class constructor.</remarks>///>>
		/// </summary>
		public TablaGrupoPropiedadesFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Creates a new <see cref="TablaGrupoPropiedadesFilterBuilder"/> instance.
		/// <<///<remarks>CDE<i>number</i>:This constructor accepts <paramref name="ignoreCase"/> and <paramref name="useAnd"/> parameters, and passes them along to the base class constructor.</remarks>///>>
		/// </summary>
		public TablaGrupoPropiedadesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}

	#endregion TablaGrupoPropiedadesFilterBuilder

	#region TablaGrupoPropiedadesParameterBuilder
	
	/// <summary>
	/// Represents a strongly typed Parameter collection used to execute store procedures.
	/// </summary>
	[CLSCompliant(true)]
	public class TablaGrupoPropiedadesParameterBuilder : ParameterizedSqlFilterBuilder<TablaGrupoPropiedadesColumn>
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="TablaGrupoPropiedadesParameterBuilder"/> instance.
		/// <<///<remarks>CDE<i>number</i>:This constructor accepts no parameters and passes no arguments to the base class constructor.</remarks>///>>
		/// </summary>
		public TablaGrupoPropiedadesParameterBuilder() : base() { }

		/// <summary>
		/// Creates a new <see cref="TablaGrupoPropiedadesParameterBuilder"/> instance.
		/// <<///<remarks>CDE<i>number</i>:This constructor accepts a <paramref name="ignoreCase"/> parameter, and passes it along to the base class constructor.</remarks>///>>
		/// </summary>
		public TablaGrupoPropiedadesParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Creates a new <see cref="TablaGrupoPropiedadesParameterBuilder"/> instance.
		/// <<///<remarks>CDE<i>number</i>:This constructor accepts <paramref name="ignoreCase"/> and <paramref name="useAnd"/> parameters, and passes them along to the base class constructor.</remarks>///>>
		/// </summary>
		public TablaGrupoPropiedadesParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	#endregion
	
} // end namespace
