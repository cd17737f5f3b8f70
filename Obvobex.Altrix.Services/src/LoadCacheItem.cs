/*
 * Declares a loader delegate that maps an untyped info object to an untyped result.
 */
namespace Obvobex.Altrix.Services
{
    public delegate object LoadCacheItem(object info);
}
