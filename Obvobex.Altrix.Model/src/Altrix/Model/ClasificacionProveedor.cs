#region

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Entity <see cref="ClasificacionProveedorBase"/> that represents a row in the '<c>ClasificacionProveedor</c>' table.
	///	</summary>
	[Serializable()]							   
	[CLSCompliant(true)]
	public class ClasificacionProveedor : ClasificacionProveedorBase
	{
	} // End Class
} // end namespace
