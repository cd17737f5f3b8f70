namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// SQL Filter Builder for Obvobex.Altrix.Model.FacturacionContratoCompraColumn class.
	///</summary>
	/// <remarks>
	/// This class inherits from <see cref="SqlFilterBuilder"/>
	/// </remarks>
	[System.CLSCompliant(true)]
	public class FacturacionContratoCompraFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.FacturacionContratoCompraColumn>
	{
		#region Constructors

		/// <summary>
		///  Constructs a new new <see cref="FacturacionContratoCompraFilterBuilder"/> class that does not use a 'WHERE' clause. 
		/// </summary>
		public FacturacionContratoCompraFilterBuilder() : base()
		{
		}

		/// <summary>
		///  Constructs a new new <see cref="FacturacionContratoCompraFilterBuilder"/> class that does not use a 'WHERE' clause. 
		/// </summary>
		public FacturacionContratoCompraFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		///  Initializes a new instance of <see cref="FacturacionContratoCompraFilterBuilder"/> class and assigns the initial filter.
		/// </summary>
		public FacturacionContratoCompraFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors

	}//End Class

} // end namespace
