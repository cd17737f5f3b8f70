using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region SeguimientoTareaChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of SeguimientoTarea type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)SeguimientoTareaChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum SeguimientoTareaChildEntityTypes
	{
		/// <summary>
		/// Member of the Documento property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Documento))]
		Documento,
		/// <summary>
		/// Member of the Incidencia property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Incidencia))]
		Incidencia,
		/// <summary>
		/// Member of the OTM property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OTM))]
		OTM,
		/// <summary>
		/// Member of the Usuarios property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Usuarios))]
		Usuarios,
	}

	#endregion SeguimientoTareaChildEntityTypes
}
