namespace Obvobex.Altrix.Data.Bases
{
	using System;

	/// <summary>
	/// Represents a Sql filter expression builder.
	/// </summary>
	[CLSCompliant(true)]
	public class EnvaseFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.EnvaseColumn> {
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="SqlFilterBuilder"/> instance.
		/// </summary>
		public EnvaseFilterBuilder() : base()
		
		{
		}

		/// <summary>
		/// Creates a new <see cref="SqlFilterBuilder"/> instance.
		/// </summary>
		public EnvaseFilterBuilder(bool ignoreCase) : base(ignoreCase)
		
		{
		}

		/// <summary>
		/// Creates a new <see cref="SqlFilterBuilder"/> instance.
		/// </summary>
		public EnvaseFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		
		{
		}
		
		#endregion
	}
	/// <summary>
	/// Represents a parameterized Sql filter expression builder.
	/// </summary>
	[CLSCompliant(true)]
	public class EnvaseParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.EnvaseColumn> {
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="ParameterizedSqlFilterBuilder"/> instance.
		/// </summary>
		public EnvaseParameterBuilder() : base()
		
		{
		}

		/// <summary>
		/// Creates a new <see cref="ParameterizedSqlFilterBuilder"/> instance.
		/// </summary>
		public EnvaseParameterBuilder(bool ignoreCase) : base(ignoreCase)
		
		{
		}

		/// <summary>
		/// Creates a new <see cref="ParameterizedSqlFilterBuilder"/> instance.
		/// </summary>
		public EnvaseParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		
		{
		}

		#endregion
	}
}
