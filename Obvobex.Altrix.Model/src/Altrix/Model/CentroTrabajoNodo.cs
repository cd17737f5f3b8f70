namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// Represents an entity from the 'CentroTrabajoNodo' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class CentroTrabajoNodo : CentroTrabajoNodoBase
	{
		#region Constructors

		/// <summary>
		/// Adds no members of its own; all columns and behaviour come from CentroTrabajoNodoBase.
		/// </summary>
		public CentroTrabajoNodo() : base()
		{}

		#endregion
	}
	
}
