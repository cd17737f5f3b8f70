using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoMailingChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoMailing type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoMailingChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoMailingChildEntityTypes
	{
		/// <summary>
		/// Member of the MailingCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing>))]
		MailingCollection,
	}

	#endregion TipoMailingChildEntityTypes
}
