namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Filter Builder for Incidencia table.
	/// </summary>
	[System.CLSCompliant(true)]
	public class IncidenciaFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.IncidenciaColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="IncidenciaFilterBuilder"/> class.
		/// </summary>
		public IncidenciaFilterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="IncidenciaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">If String is true Ignore Case.</param>
		public IncidenciaFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="IncidenciaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">If String is true Ignore Case.</param>
		/// <param name="useAnd">if true Sql Operator And else Or.</param>
		public IncidenciaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors

	}
}
