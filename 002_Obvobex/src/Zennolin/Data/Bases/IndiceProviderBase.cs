#region Using Directives

using Obvobex.Zennolin.Model;
#endregion

namespace Obvobex.Zennolin.Data.Bases
{
	/// <summary>
	/// The Data Access Logic Component Provider Base.
	/// </summary>
	public class IndiceProviderBase	:IndiceProviderBaseCore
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
