namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Provides a filter specific for the System.Data.SqlClient.SqlParameter class.  
	/// </summary>
	/// <remarks>Inherits from the abstract class ParameterizedSqlFilterBuilder</remarks>
    [System.CLSCompliant(true)]
	public class GPConfiguracionParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.GPConfiguracionColumn>
	{
		#region Constructor
		/// <summary>
		/// constructor
		/// </summary>
		public GPConfiguracionParameterBuilder() : base() { }

		/// <summary>
		/// Este constructor determina el case 
		/// </summary>
		/// <param name="ignoreCase">si es ignore case</param>
		public GPConfiguracionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Este contructor setea AND y si es ignore case
		/// </summary>
		/// <param name="ignoreCase">si es ignore case</param>
		/// <param name="useAnd">si es AND se ignora el OR</param>
		public GPConfiguracionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
} // end namespace
