using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region FichajeChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.Fichaje"/>.
	/// </summary>
	[Serializable]
	public enum FichajeChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Calendario</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Calendario))]
		Calendario,

		/// <summary>
		/// Composite property <c>Empleados</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Empleados))]
		Empleados,

		/// <summary>
		/// Composite property <c>Jornada</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Jornada))]
		Jornada,

		/// <summary>
		/// Composite property <c>TipoFestivo</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TipoFestivo))]
		TipoFestivo,
		
	} // End of enum
	
#endregion FichajeChildEntityTypes

} // End of namespace
