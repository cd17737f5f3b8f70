using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// This class is the 'Service' class for the domain object Almacen.
	/// This class have all the methods that contemplates the reused abstract logic for the domain model.
	/// Use this class to reuse code that is valid for this domaind object.
	/// The object models the persistent data store for a Almacen object. 
	/// It uses the DAL to access the data.
	///</summary>
	/// 
	/// <remarks>
	/// This class must be mantained by the developer. Add here all methods that involve
	/// more than one method in AlmacenServiceBase. Actually this class inherits AlmacenServiceBase directly.
	/// </remarks> 
	[CLSCompliant(true)]
	public class AlmacenService : Obvobex.Altrix.Services.AlmacenServiceBase
	{
		
		/// <summary>
		/// Shared instance created lazily on first use.
		/// </summary>
		private static AlmacenService instance;
		
		///<summary>
		/// Initializes a new instance of the <see cref="AlmacenService"/> class.
		///</summary>
		public AlmacenService() { }		
		
		/// <summary>
		/// 	Returns an already instanced object of the AlmacenService class.
		/// </summary>
		/// <value>The instance.</value>
		public static AlmacenService Instance
		{
			get
			{
				// This check is not locked, so two threads reaching it together may each create an
				// instance, and the last one assigned is the one kept.
				if (instance == null) instance = new AlmacenService(); 
				return instance;
			}
		}
	} // end class	
} // end namespace
