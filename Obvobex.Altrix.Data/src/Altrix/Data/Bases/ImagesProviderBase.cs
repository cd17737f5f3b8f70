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
	/// The base provider class for the <see cref="ImagesProvider"/> class.
	///</summary>
	public class ImagesProviderBase : ImagesProviderBaseCore
	{
	
	
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="ImagesProviderBase"/> instance.
		///</summary>
		///<param name="connectionString">The database connection string.</param>
		public ImagesProviderBase(String connectionString) : base (connectionString)
		{
		}
		#endregion Constructors
	}
}
