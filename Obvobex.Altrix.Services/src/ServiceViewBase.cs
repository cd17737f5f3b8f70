using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base class of the services that read a database view (XViewServiceBase).
	/// </summary>
	[CLSCompliant(true)]
	public abstract class ServiceViewBase<Entity>
		where Entity : new()
	{
		/// <summary>
		/// Returns the rows that match <paramref name="parameters"/>, ordered by <paramref name="orderBy"/>.
		/// </summary>
		public abstract VList<Entity> Find(IFilterParameterCollection parameters, string orderBy);
	}
}
