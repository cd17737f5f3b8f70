using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TextosParametrosEspecificacionesChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TextosParametrosEspecificaciones type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TextosParametrosEspecificacionesChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TextosParametrosEspecificacionesChildEntityTypes
	{
		/// <summary>
		/// Member of the Idiomas property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Idiomas))]
		Idiomas,
		/// <summary>
		/// Member of the ParametrosEspecificaciones property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametrosEspecificaciones))]
		ParametrosEspecificaciones,
	}

	#endregion TextosParametrosEspecificacionesChildEntityTypes
}
