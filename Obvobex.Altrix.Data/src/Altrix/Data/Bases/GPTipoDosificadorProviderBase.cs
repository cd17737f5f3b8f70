#region Using Directives

using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for the <see cref="GPTipoDosificadorProviderBase"/> implementations.
	///</summary>
	public class GPTipoDosificadorProviderBase : GPTipoDosificadorProviderBaseCore
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="GPTipoDosificadorProviderBase"/> instance.
		///</summary>
		public GPTipoDosificadorProviderBase(string connectionString)
			: base(connectionString)
		{
		}
		#endregion
	}
} // end namespace
