namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///This class is used to filter Empresas entities from the database directly.
	///</summary>
	[System.CLSCompliant(true)]
	public class EmpresasFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.EmpresasColumn>
	{
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EmpresasFilterBuilder"/> class.
		/// </summary>
		public EmpresasFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EmpresasFilterBuilder"/> class.
		/// </summary>
		public EmpresasFilterBuilder(bool ignoreCase) : base(ignoreCase) { }	
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EmpresasFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specify true load an 'ignore case' filter builder otherwise false.</param>
		/// <param name="useAnd">Determines if the logical operator AND will be used or not.</param>
		public EmpresasFilterBuilder(bool ignoreCase, bool useAnd) :base(ignoreCase ,useAnd) { }																		
		#endregion
		
	}
	
}
