using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	#region GPBatchProvider Base Class

	/// <summary>
	/// This class is the super class for the GPBatchProviderBase classes.
	/// </summary>
	public class GPBatchProviderBase : GPBatchProviderBaseCore
	{
		#region Constructors
	
		/// <summary>
		/// Creates a new <see cref="GPBatchProviderBase"/> instance.
		/// </summary>
		public GPBatchProviderBase(string connectionString) : base(connectionString)
		{

		}
		
		#endregion Constructors
	}
	
	#endregion GPBatchProviderBase Base Class
}
