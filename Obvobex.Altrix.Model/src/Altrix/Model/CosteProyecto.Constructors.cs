using System;
using Microsoft.Win32;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The extended CosteProyecto.
	/// <para>
	/// The extended class is marked as 'partial', so to extend this class
	/// create a new partial class, and 'extend away'.
	/// </para>
	/// </summary>
    [Serializable]
    [CLSCompliant(true)]
	public partial class CosteProyecto : Obvobex.Altrix.Model.CosteProyectoBase
	{
		/// <summary>
		/// Adds nothing of its own; all state and behaviour come from CosteProyectoBase, and extra
		/// members belong in another part of this partial class.
		/// </summary>
		public CosteProyecto() : base()
		{
		}
	}
}
