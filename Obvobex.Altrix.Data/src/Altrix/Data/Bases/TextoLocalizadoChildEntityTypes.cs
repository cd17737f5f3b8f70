using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TextoLocalizadoChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TextoLocalizado type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TextoLocalizadoChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TextoLocalizadoChildEntityTypes
	{
		/// <summary>
		/// Member of the Idiomas property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Idiomas))]
		Idiomas,
	}

	#endregion TextoLocalizadoChildEntityTypes
}
