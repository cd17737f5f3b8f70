using System;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component type implementation of the 'PropiedadTabla' table.
	///</summary>
	///<remarks>
	/// All custom implementations should be done here.
	///</remarks>
	[CLSCompliant(true)]
    public class PropiedadTablaService : PropiedadTablaServiceBase
    {
		/// <summary>
		/// Lazily created singleton holder. It is null until Instance is first read.
		/// </summary>
		private static PropiedadTablaService instance;

		/// <summary>
		/// An explicit static constructor stops the type being marked beforefieldinit, so static
		/// initialization runs at first use of the type.
		/// </summary>
		static PropiedadTablaService()
		{
		}

		///<summary>
		/// Creates a new <see cref="PropiedadTablaService"/> instance.
		///</summary>
		public PropiedadTablaService()
		{
		}

		/// <summary>
		/// Returns the instance for this singleton object.
		/// </summary>
		public static PropiedadTablaService Instance
		{
			get
			{
				// This check-then-create has no lock, so two threads reading at the same time can
				// each build an instance, and only the last one assigned is kept.
				if (instance == null)
				{
					instance = new PropiedadTablaService();
				}
				return instance;
			}
		}
    } //End Class
    
} //End Namespace
