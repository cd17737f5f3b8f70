#region Using Directives
using System;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// The base provider class for the <see cref="GPTipoIncompatibilidadProvider"/> class.
	///</summary>
	public class GPTipoIncompatibilidadProviderBase : GPTipoIncompatibilidadProviderBaseCore
	{
	
	
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="GPTipoIncompatibilidadProviderBase"/> instance.
		///</summary>
		///<param name="connectionString">The database connection string.</param>
		public GPTipoIncompatibilidadProviderBase(String connectionString) : base (connectionString)
		{
		}
		#endregion Constructors
	}
}
