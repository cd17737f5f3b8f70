using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoIncidenciaProduccionNodoChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoIncidenciaProduccionNodo type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoIncidenciaProduccionNodoChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoIncidenciaProduccionNodoChildEntityTypes
	{
		/// <summary>
		/// Member of the OrganizacionActivo property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,
		/// <summary>
		/// Member of the TipoIncidenciaProduccion property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoIncidenciaProduccion))]
		TipoIncidenciaProduccion,
	}

	#endregion TipoIncidenciaProduccionNodoChildEntityTypes
}
