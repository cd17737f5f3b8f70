namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Represents a strongly typed construct of the filter query clause for the MySql database.
	/// </summary>
	[System.CLSCompliant(true)]
	public class NoConformidadFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.NoConformidadColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="NoConformidadFilterBuilder"/> class.
		/// </summary>
		public NoConformidadFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="NoConformidadFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c>, filter ignore case.</param>
		public NoConformidadFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="NoConformidadFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c>, filter ignore case.</param>
		/// <param name="useAnd">if set to <c>true</c>, filter uses AND.  Otherwise OR.</param>
		public NoConformidadFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	#region ParameterizedNoConformidadFilterBuilder
	
	/// <summary>
	/// Represents a strongly typed construct of the filter query clause for the MySql database.
	/// </summary>
	[System.CLSCompliant(true)]
	public class NoConformidadParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.NoConformidadColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="NoConformidadParameterBuilder"/> class.
		/// </summary>
		public NoConformidadParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="NoConformidadParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c>, filter ignore case.</param>
		public NoConformidadParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="NoConformidadParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c>, filter ignore case.</param>
		/// <param name="useAnd">if set to <c>true</c>, filter uses AND.  Otherwise OR.</param>
		public NoConformidadParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
	#endregion
	
}
