using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region SubfamiliasNCChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of SubfamiliasNC type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)SubfamiliasNCChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum SubfamiliasNCChildEntityTypes
	{
		/// <summary>
		/// Member of the FamiliaNC property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.FamiliaNC))]
		FamiliaNC,
		/// <summary>
		/// Member of the NoConformidadCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.NoConformidad>))]
		NoConformidadCollection,
	}

	#endregion SubfamiliasNCChildEntityTypes
}
