/*
 * Gives a service class built on its base type a single shared instance, created on first access
 * and returned on every later one.
 */
#region

#region Usings

#region Libraries

using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion Libraries

#region Base


#endregion Base

#endregion Usings

#endregion

namespace Obvobex.Altrix.Services
{
	[System.CLSCompliant(true)]
	public class SGAOrdenReetiquetadoService : SGAOrdenReetiquetadoServiceBase
	{
		#region Sets and Gets

		#region Instance

		private static SGAOrdenReetiquetadoService instance;

		/// <summary>
		/// Being public, this constructor lets callers create separate instances besides the shared
		/// one.
		/// </summary>
		public SGAOrdenReetiquetadoService()
		{
			#region InternalCtor

			#endregion InternalCtor
		}
	
		public static SGAOrdenReetiquetadoService Instance
		{
			get
			{
				// Only the first read creates the instance.
				if (instance == null)
				{
					instance = new SGAOrdenReetiquetadoService();
				}
				return instance;
			}
		}
		#endregion Instance

		#endregion Sets and Gets
	}
}
