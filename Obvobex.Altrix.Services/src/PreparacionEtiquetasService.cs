#region Using Directives

using System;
using System.Xml.Serialization;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion
namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// <para>Represents the Business Service layer for the PreparacionEtiquetas.</para>
	/// <para>Now you can write additional code in the following File.</para>
	/// <para>Location : Solution Explorer / Obvobex.Altrix.Services / PreparacionEtiquetasService.cs</para>
    /// </summary>
    [CLSCompliant(true)]
	public class PreparacionEtiquetasService : PreparacionEtiquetasServiceBase
    {
		#region Singleton Pattern Implementation

		/// <summary>
		/// Holds the one shared instance; it stays null until Instance is first read.
		/// </summary>
		static PreparacionEtiquetasService instance = null;

		/// <summary>
		/// Provides a singleton wrapper access to an instance of 
		/// this PreparacionEtiquetasService.
		/// </summary>
		public static PreparacionEtiquetasService Instance
		{
		    // Creates the service lazily on first access, and later reads return that same object.
		    get 
		    { 
		        if (instance == null)
		        {
		            // The service keeps no state of its own in this class, so every caller shares
		            // its base-class behaviour.
		            instance = new PreparacionEtiquetasService();
		        }
		        return instance; 
		    }
		}
		#endregion
    }
}
