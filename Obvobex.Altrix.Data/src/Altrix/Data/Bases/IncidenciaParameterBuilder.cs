namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Filter Builder for Incidencia table.
	/// </summary>
	[System.CLSCompliant(true)]
	public class IncidenciaParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.IncidenciaColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="IncidenciaParameterBuilder"/> class.
		/// </summary>
		public IncidenciaParameterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="IncidenciaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">If String is true Ignore Case.</param>
		public IncidenciaParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="IncidenciaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">If String is true Ignore Case.</param>
		/// <param name="useAnd">if true Sql Operator And else Or.</param>
		public IncidenciaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors

	}
}
