using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoFormacionChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoFormacion type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoFormacionChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoFormacionChildEntityTypes
	{
		/// <summary>
		/// Member of the FormacionCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formacion>))]
		FormacionCollection,
		/// <summary>
		/// Member of the AccionFormativaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionFormativa>))]
		AccionFormativaCollection,
	}

	#endregion TipoFormacionChildEntityTypes
}
