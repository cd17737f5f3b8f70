/*
 * Defines the read-only contract for view providers: derived classes supply GetAll and Find with a
 * TransactionManager, and the shorter overloads forward null for it, and also null for orderBy
 * when none is given.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// The base of the providers of a view: read only, GetAll and Find.
	/// </summary>
	[Serializable]
	public abstract class EntityViewProviderBase<Entity> : BaseProvider
		where Entity : new()
	{
		public abstract VList<Entity> GetAll(TransactionManager transactionManager);

		public virtual VList<Entity> GetAll()
		{
			return GetAll(null);
		}

		public abstract VList<Entity> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy);

		public virtual VList<Entity> Find(IFilterParameterCollection parameters, string orderBy)
		{
			return Find(null, parameters, orderBy);
		}

		public virtual VList<Entity> Find(IFilterParameterCollection parameters)
		{
			return Find(null, parameters, null);
		}
	}
}
