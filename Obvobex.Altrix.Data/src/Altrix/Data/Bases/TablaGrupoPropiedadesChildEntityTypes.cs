using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TablaGrupoPropiedadesChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TablaGrupoPropiedades type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TablaGrupoPropiedadesChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TablaGrupoPropiedadesChildEntityTypes
	{
		/// <summary>
		/// Member of the GrupoPropiedades property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GrupoPropiedades))]
		GrupoPropiedades,
		/// <summary>
		/// Member of the Tabla property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tabla))]
		Tabla,
	}

	#endregion TablaGrupoPropiedadesChildEntityTypes
}
