using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="CuentasContablesGenericasProviderBase"/> implementation.
	/// It exposes methods to retreive (select) items from the 'dbo.CuentasContablesGenericas' table. Custom application developers should use this class.
	/// </summary>
	public class CuentasContablesGenericasProviderBase : CuentasContablesGenericasProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// 	Creates a new <see cref="CuentasContablesGenericasProviderBase"/> instance.
		/// </summary>
		public CuentasContablesGenericasProviderBase(string connectionString) : base(connectionString)
		{
		}

		#endregion
	} // end class
} // end namespace
