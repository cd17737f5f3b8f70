#region Using directives

using System;


using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Exposes the property members required to use an object in a DataCache.
	/// </summary>
	internal interface IEntityCacheItem
	{
		/// <summary>
		/// How long the entity stays in the cache; used with the priority, expiration and refresh
		/// action below.
		/// </summary>
		TimeSpan EntityCacheDuration {get; set;}
		
		CacheItemPriority EntityCacheItemPriority {get; set;}
		
		ICacheItemExpiration EntityCacheItemExpiration {get; set;}
		
		/// <summary>
		/// Callback the caching library calls when the item is removed from the cache.
		/// </summary>
		ICacheItemRefreshAction EntityCacheItemRefreshAction {get; set;}

	} //end interface
}
