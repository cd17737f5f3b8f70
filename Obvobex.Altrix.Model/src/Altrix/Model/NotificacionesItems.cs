using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record in the NotificacionesItems table  in the database.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public partial class NotificacionesItems : NotificacionesItemsBase
	{
		#region Constructors

		/// <summary>
		/// Adds nothing; all behaviour comes from NotificacionesItemsBase.
		/// </summary>
		public NotificacionesItems() : base()
		{
		}
		#endregion
	} // End Class
}
