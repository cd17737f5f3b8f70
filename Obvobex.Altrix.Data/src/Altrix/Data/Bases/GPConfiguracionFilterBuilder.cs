namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Provides a filter specific for the GPConfiguracionProvider class.  
	/// </summary>
	/// <remarks>Inherits from the abstract base class SqlFilterBuilder</remarks>
    [System.CLSCompliant(true)]
	public class GPConfiguracionFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.GPConfiguracionColumn>
	{
		#region Constructors
		/// <summary>
		/// Contructor base
		/// </summary>
		public GPConfiguracionFilterBuilder() : base() { }

		/// <summary>
		/// Constructor que especifica si el filtro ignora el case
		/// </summary>
		/// <param name="ignoreCase">si se ignora el case</param>
		public GPConfiguracionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Construtor define el case y si es AND o OR
		/// </summary>
		/// <param name="ignoreCase">si se ignora el case</param>
		/// <param name="useAnd">si es AND se ignora el OR</param>
		public GPConfiguracionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
} // end namespace
