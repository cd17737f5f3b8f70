using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Concrete type that the base class creates, copies and casts to.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class Ubicacion : UbicacionBase
	{
		public Ubicacion() : base() {}
	} // End Class

} // End namespace
