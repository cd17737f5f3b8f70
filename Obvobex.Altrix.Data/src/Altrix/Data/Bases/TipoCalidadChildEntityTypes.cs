using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoCalidadChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoCalidad type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoCalidadChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoCalidadChildEntityTypes
	{
		/// <summary>
		/// Member of the FormacionCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formacion>))]
		FormacionCollection,
		/// <summary>
		/// Member of the AuditoriaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Auditoria>))]
		AuditoriaCollection,
		/// <summary>
		/// Member of the AsistenteFormacionCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AsistenteFormacion>))]
		AsistenteFormacionCollection,
	}

	#endregion TipoCalidadChildEntityTypes
}
