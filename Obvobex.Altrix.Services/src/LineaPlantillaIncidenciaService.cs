using System;


using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An object representation of the 'LineaPlantillaIncidencia' table. [No description found the database]  
	///</summary>		
	[CLSCompliant(true)]
	public class LineaPlantillaIncidenciaService : LineaPlantillaIncidenciaServiceBase
	{	
		#region Singleton instance
		
		/// <summary>
		/// Lazily created shared instance, filled by the getter below.
		/// </summary>
		private static LineaPlantillaIncidenciaService instance = null;
		
		///<summary>
		/// The Singleton static instance.
		///</summary>
		public static LineaPlantillaIncidenciaService Instance
		{
			get
			{ 
				// This is created on the first read and returned unchanged afterwards. The null
				// test and the assignment are not locked together.
				if (instance == null)
				{
					instance = new LineaPlantillaIncidenciaService();
				}
				return instance; 
			}
		}
		#endregion
	}
}
