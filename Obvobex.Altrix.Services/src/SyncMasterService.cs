/*
 * Adds to SyncMasterServiceBase only a lazily created shared instance, returned by Instance.
 */
using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// Referenciado por Sync <see cref="SyncMaster"/> objects.
	///</summary>
	[CLSCompliant(true)]
	public class SyncMasterService : SyncMasterServiceBase
	{
	
		private static SyncMasterService instance;
		
		static SyncMasterService()
		{}
		
		public SyncMasterService()
		{}
		
		public static SyncMasterService Instance
		{
			get 
			{ 
				// Built on the first read and reused after that; the public constructor still
				// allows separate instances.
				if(instance == null)
					instance = new SyncMasterService();

				return instance; 
			}
		}
		
	}
}
