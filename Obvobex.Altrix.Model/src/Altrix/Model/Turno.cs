using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Concrete type for the Turno entity, with all behaviour coming from TurnoBase.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class Turno : TurnoBase
	{
		public Turno() : base() {}
	} // End Class

} // End namespace
