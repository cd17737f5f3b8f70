using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FichajeChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.Fichaje"/>.
	/// </summary>
	[Serializable]
	public enum FichajeChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Calendario</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Calendario))]
		Calendario,

		/// <summary>
		/// Composite property <c>Empleados</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,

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
	
#endregion FichajeChildEntityTypes

} // End of namespace
