using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Names the entity type a member of an XChildEntityTypes enum stands for.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class ChildEntityTypeAttribute : Attribute
	{
		private readonly Type entityType;

		public ChildEntityTypeAttribute(Type entityType)
		{
			this.entityType = entityType;
		}

		public Type EntityType
		{
			get { return entityType; }
		}
	}
}
