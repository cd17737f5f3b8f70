using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Concrete entity type over ArchivosActivosBase.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ArchivosActivos : ArchivosActivosBase
	{
		#region Constructors

		///<summary>
		/// Creates a new <see cref="ArchivosActivos"/> instance.
		///</summary>
		public ArchivosActivos() : base()
		{
		}

		#endregion Constructors	
	}
}
