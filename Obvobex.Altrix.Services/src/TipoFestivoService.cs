using System;
using System.Web;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents the Concrete Service class for the <see cref="TipoFestivo"/> entity. 
	/// </summary>	
	[CLSCompliant(true)]
	public class TipoFestivoService : TipoFestivoServiceBase
	{	
		/* instance */
		private static TipoFestivoService instance;
		
		/// <summary>
		/// Represents the Concrete Service class for the <see cref="TipoFestivo"/> entity.
		/// </summary>
		public TipoFestivoService()	{}

		/// <summary>
		/// A singleton object of <see cref="TipoFestivoService"/> class.
		/// </summary>
		/// <value>Lazy instance of <see cref="TipoFestivoService"/>.</value>
		public static TipoFestivoService Instance 
		{	        
			get { 
				// The lazy check is not synchronized, so concurrent first calls may each build a
				// separate instance, and one of them overwrites the other.
				if (instance == null) 
				{
					instance = new TipoFestivoService();
				}
				return instance; 
			} 
		}

		/// <summary>
		/// An explicit static constructor removes beforefieldinit, so static initialization runs
		/// exactly when the type is first used.
		/// </summary>
		static TipoFestivoService()
		{

		}

		
	} // end class
} // end namespace
