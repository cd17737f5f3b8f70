using System;
using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// 	The base SyncMasterProviderBase implementation.
	/// </summary>
	public class SyncMasterProviderBase : SyncMasterProviderBaseCore
	{	
	
		#region Constructors
	
		/// <summary>
		/// 	Initializes a new instance of the <see cref="SyncMasterProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public SyncMasterProviderBase(String connectionString)
			: base(connectionString)
		{	} 
	
		#endregion Constructors
			
	} // end class
} // end namespace
