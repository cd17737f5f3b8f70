using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FechaCalendarioChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.FechaCalendario"/>.
	/// </summary>
	[Serializable]
	public enum FechaCalendarioChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Calendario</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Calendario))]
		Calendario,

		/// <summary>
		/// Composite property <c>Jornada</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Jornada))]
		Jornada,

		/// <summary>
		/// Composite property <c>TipoFestivo</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoFestivo))]
		TipoFestivo,
		
	} // End of enum
	
#endregion FechaCalendarioChildEntityTypes

} // End of namespace
