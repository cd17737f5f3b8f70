#region Using Directives

using System;

using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region FacturacionContratoProviderBase
	
	/// <summary>
	///	A base class for implementing <see cref="FacturacionContratoProviderBaseCore">FacturacionContratoProviderBaseCore</see> class.
	/// </summary>
	public class FacturacionContratoProviderBase : FacturacionContratoProviderBaseCore
	{
		#region Constructors
	
		/// <summary>
		/// Creates a new <see cref="FacturacionContratoProviderBase"/> class.
		/// </summary>
		public FacturacionContratoProviderBase(String connectionString): base(connectionString)
		{
		}
		
		#endregion
	}
	
	#endregion
}
