using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record of the '<c>Subcuentas</c>' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class Subcuentas : SubcuentasBase
	{
		/// <summary>
		/// Adds no members of its own; all columns and behaviour come from SubcuentasBase.
		/// </summary>
		public Subcuentas() : base()
		{
		}
		
	} // END.  class Subcuentas
} // END.  namespace Obvobex.Altrix.Model
