/*
 * Declares an internal delegate that returns an object for a RelationBindingSource.
 */
namespace Obvobex.Zennolin.Common.Lite.Controls
{
    delegate object FetchData(RelationBindingSource relation);
}
