namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Parameter Builder for Obvobex.Altrix.Model.FacturacionContratoCompraColumn class.
	///</summary>
	/// <remarks>
	/// This class inherits from <see cref="ParameterizedSqlFilterBuilder"/>
	///</remarks>
	[System.CLSCompliant(true)]
	public class FacturacionContratoCompraParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.FacturacionContratoCompraColumn>
	{
		#region Constructors
        
		/// <summary>
		/// Constructs a new new <see cref="FacturacionContratoCompraParameterBuilder"/>.
		/// </summary>
		public FacturacionContratoCompraParameterBuilder():base(){} 
		
		/// <summary>
		/// Constructs a new new <see cref="FacturacionContratoCompraParameterBuilder"/>.
		/// </summary>
		public FacturacionContratoCompraParameterBuilder(bool ignoreCase):base(ignoreCase){} 
		
		/// <summary>
		/// Initializes a new instance of <see cref="FacturacionContratoCompraParameterBuilder"/> class and assigns the initial filter.
		/// </summary>
		public FacturacionContratoCompraParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion
	}
}
