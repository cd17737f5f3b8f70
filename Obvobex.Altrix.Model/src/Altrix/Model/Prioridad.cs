using System;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'Prioridad' table.
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class Prioridad : PrioridadBase
	{	
		#region Constructors

		///<summary>
		/// Creates a new <see cref="Prioridad"/> instance.
		///</summary>
		public Prioridad()
		{
		}
		#endregion

	}//End Class

} // end namespace
