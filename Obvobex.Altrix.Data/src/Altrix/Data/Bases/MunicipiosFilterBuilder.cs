namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Represents a strongly typed construct of the filter query clause for the MySql database.
	/// </summary>
	[System.CLSCompliant(true)]
	public class MunicipiosFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.MunicipiosColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MunicipiosFilterBuilder"/> class.
		/// </summary>
		public MunicipiosFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="MunicipiosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c>, filter ignore case.</param>
		public MunicipiosFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="MunicipiosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c>, filter ignore case.</param>
		/// <param name="useAnd">if set to <c>true</c>, filter uses AND.  Otherwise OR.</param>
		public MunicipiosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	#region ParameterizedMunicipiosFilterBuilder
	
	/// <summary>
	/// Represents a strongly typed construct of the filter query clause for the MySql database.
	/// </summary>
	[System.CLSCompliant(true)]
	public class MunicipiosParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.MunicipiosColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MunicipiosParameterBuilder"/> class.
		/// </summary>
		public MunicipiosParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="MunicipiosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c>, filter ignore case.</param>
		public MunicipiosParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="MunicipiosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c>, filter ignore case.</param>
		/// <param name="useAnd">if set to <c>true</c>, filter uses AND.  Otherwise OR.</param>
		public MunicipiosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
	#endregion
	
}
