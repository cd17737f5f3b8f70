using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region MotivoMailingChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="MotivoMailingChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum MotivoMailingChildEntityTypes
	{
		/// <summary>
		/// Collection of MotivoMailing as MailingCollection
		/// </summary>
		[ChildEntityType(typeof(TList<Mailing>))]
		MailingCollection,
	}
	
	#endregion MotivoMailingChildEntityTypes
}
