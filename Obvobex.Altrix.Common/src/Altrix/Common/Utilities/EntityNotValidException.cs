using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Utilities
{
	/// <summary>
	/// Error of an entity that did not pass its validation rules; <see cref="CustomErrors"/> shows
	/// it with the entity's own error text.
	/// </summary>
	public class EntityNotValidException : Exception
	{
		private readonly IEntity entity;

		public EntityNotValidException(IEntity entity)
			: base(entity != null ? entity.Error : null)
		{
			this.entity = entity;
		}

		public IEntity Entity
		{
			get { return entity; }
		}
	}
}
