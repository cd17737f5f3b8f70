using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoAlmacenChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoAlmacen type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoAlmacenChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoAlmacenChildEntityTypes
	{
		/// <summary>
		/// Member of the AlmacenCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Almacen>))]
		AlmacenCollection,
		/// <summary>
		/// Member of the ConfiguracionCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Configuracion>))]
		ConfiguracionCollection,
	}

	#endregion TipoAlmacenChildEntityTypes
}
