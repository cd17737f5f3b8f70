using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region ExcepcionCalendarioChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.ExcepcionCalendario"/>.
	/// </summary>
	[Serializable]
	public enum ExcepcionCalendarioChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Calendario</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Calendario))]
		Calendario,
		
	} // End of enum
	
#endregion ExcepcionCalendarioChildEntityTypes

} // End of namespace
