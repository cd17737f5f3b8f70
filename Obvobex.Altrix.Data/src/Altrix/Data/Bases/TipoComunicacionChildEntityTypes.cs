using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoComunicacionChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoComunicacion type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoComunicacionChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoComunicacionChildEntityTypes
	{
		/// <summary>
		/// Member of the ComunicacionesCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Comunicaciones>))]
		ComunicacionesCollection,
	}

	#endregion TipoComunicacionChildEntityTypes
}
