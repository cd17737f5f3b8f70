using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoAusenciaChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoAusencia type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoAusenciaChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoAusenciaChildEntityTypes
	{
		/// <summary>
		/// Member of the LineaAusenciaEmpleadoCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAusenciaEmpleado>))]
		LineaAusenciaEmpleadoCollection,
	}

	#endregion TipoAusenciaChildEntityTypes
}
