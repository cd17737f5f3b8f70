#region Using Directives

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// The Data Access Logic Component Provider Base.
	/// </summary>
	public partial class IndiceProviderBase	:IndiceProviderBaseCore
	{		
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="IndiceProviderBase"/> instance.
		///</summary>
		public IndiceProviderBase(string connectionString) : 
			base
				(
					connectionString
				)
		{}
		#endregion
	}
	
}
