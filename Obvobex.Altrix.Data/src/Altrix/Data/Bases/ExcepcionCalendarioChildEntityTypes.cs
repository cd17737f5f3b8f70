using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region ExcepcionCalendarioChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.ExcepcionCalendario"/>.
	/// </summary>
	[Serializable]
	public enum ExcepcionCalendarioChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Calendario</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Calendario))]
		Calendario,
		
	} // End of enum
	
#endregion ExcepcionCalendarioChildEntityTypes

} // End of namespace
