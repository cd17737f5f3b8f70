using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix;
using System.Xml.Serialization;
using System.Transactions;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// This class is a good place to perform custom functions
	/// that override the behavior in the generated
	/// TipoAfectacionServiceBase class.
	/// 
	/// The two tier architecture ( which inherits ServiceBase<TipoAfectacion, TipoAfectacionKey> )
	/// keeps generated code and custom code apart.
	/// 
	/// The short of it is that you add behaviors to your user created 
	/// TipoAfectacionService class WITHOUT them ever getting
	/// destroyed when the generator recreates TipoAfectacionServiceBase.
	/// 
	/// <example>
	/// You might create method in this class which operates on the TList<TipoAfectacion> collection they
	/// returned from a call to the TipoAfectacionService.GetAll() method to set some
	/// property value on all the TipoAfectacion objects in the collection.
	/// </example>
	/// 
	/// </summary>
	[CLSCompliant(true)]
	public class TipoAfectacionService : TipoAfectacionServiceBase
	{
		/// <summary>
		/// Lazily created and shared by every caller of Instance.
		/// </summary>
		private static TipoAfectacionService instance = null;
		
		public TipoAfectacionService()
		{}
		
		public static TipoAfectacionService Instance
		{
			get 
			{ 
				// The check and the assignment are not locked, so two threads reading Instance
				// together can each build a separate service. Only the last one stays stored.
				if (instance == null)
				{
					instance = new TipoAfectacionService();
				}
				
				return instance;
			}
		}
	}
}
