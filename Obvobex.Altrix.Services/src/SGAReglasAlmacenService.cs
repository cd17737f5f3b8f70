using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// 	The single instance business model service for the <see cref="SGAReglasAlmacen"/> module.
	/// </summary>
	[CLSCompliant(true)]
	public class SGAReglasAlmacenService : SGAReglasAlmacenServiceBase
	{	
		/// <summary>
		/// This holds the one shared instance and is created lazily on first access.
		/// </summary>
		private static SGAReglasAlmacenService instance;
		
		/// <summary>
		/// 	Gets a single instance of the <see cref="SGAReglasAlmacenService"/> class module.
		/// </summary>
		public static SGAReglasAlmacenService Instance
		{
			get 
			{ 
				// The instance is created on the first read of Instance and then reused for every
				// later call.
				if (instance == null) instance = new SGAReglasAlmacenService();
				return instance; 
			}
		}
	}
}
