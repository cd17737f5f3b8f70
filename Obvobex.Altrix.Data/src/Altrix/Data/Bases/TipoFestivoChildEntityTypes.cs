using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoFestivoChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of TipoFestivo type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TipoFestivoChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TipoFestivoChildEntityTypes
	{
		/// <summary>
		/// Member of the FichajeCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje>))]
		FichajeCollection,
		/// <summary>
		/// Member of the FechaCalendarioCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FechaCalendario>))]
		FechaCalendarioCollection,
	}

	#endregion TipoFestivoChildEntityTypes
}
