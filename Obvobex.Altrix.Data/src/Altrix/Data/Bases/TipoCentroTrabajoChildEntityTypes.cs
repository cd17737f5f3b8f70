using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoCentroTrabajoChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoCentroTrabajo type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoCentroTrabajoChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoCentroTrabajoChildEntityTypes
	{
		/// <summary>
		/// Member of the CentroTrabajoCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo>))]
		CentroTrabajoCollection,
	}

	#endregion TipoCentroTrabajoChildEntityTypes
}
