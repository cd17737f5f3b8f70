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
    /// <para>Represents the Business Service layer for the CentroCoste.</para>
	/// <para>Now you can write additional code in the following File.</para>
	/// <para>Location : Solution Explorer / Obvobex.Altrix.Services / CentroCosteService.cs</para>
    /// </summary>
    [CLSCompliant(true)]
	public class CentroCosteService : CentroCosteServiceBase
    {
		#region Singleton Pattern Implementation

		/// <summary>
		/// Holds the one shared instance; it stays null until Instance is first read.
		/// </summary>
		static CentroCosteService instance = null;

		/// <summary>
		/// Provides a singleton wrapper access to an instance of 
		/// this CentroCosteService.
		/// </summary>
		public static CentroCosteService Instance
		{
		    // Creates the service lazily on first access, and later reads return that same object.
		    get 
		    { 
		        if (instance == null)
		        {
		            // Every operation comes from CentroCosteServiceBase. This class adds only this
		            // shared access point.
		            instance = new CentroCosteService();
		        }
		        return instance; 
		    }
		}
		#endregion
    }
}
