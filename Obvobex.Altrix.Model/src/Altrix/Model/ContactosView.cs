using System;
using System.Data.Common;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// View class that represents the database table Contactos.
	/// (View: ContactosView)
	/// </summary> 
	[Serializable]
	[CLSCompliant(true)]
	public class ContactosView : ContactosViewBase
	{
		#region Constructors
		/// <summary>
		/// Creates an instance of the <see cref="ContactosView"/> class.
		/// </summary>
		public ContactosView()
		{
		}
		
		#endregion
	}
}
