using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region EstadoNotificacionChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/>.
	/// </summary>
	[Serializable]
	public enum EstadoNotificacionChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Notificacion</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Notificacion))]
		Notificacion,

		/// <summary>
		/// Composite property <c>Usuarios</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Usuarios))]
		Usuarios,
		
	} // End of enum
	
#endregion EstadoNotificacionChildEntityTypes

} // End of namespace
