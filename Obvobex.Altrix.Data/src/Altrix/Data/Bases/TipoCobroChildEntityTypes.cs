using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoCobroChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoCobro type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoCobroChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoCobroChildEntityTypes
	{
		/// <summary>
		/// Member of the CobroCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Cobro>))]
		CobroCollection,
	}

	#endregion TipoCobroChildEntityTypes
}
