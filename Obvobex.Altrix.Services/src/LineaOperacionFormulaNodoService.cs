	using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// The default singleton Service Layer object for LineaOperacionFormulaNodo
	/// </summary>
	[CLSCompliant(true)]
	public class LineaOperacionFormulaNodoService : LineaOperacionFormulaNodoServiceBase
	{
		#region Singleton Pattern Implementation
		
		/// <summary>
		/// Singleton instance
		/// </summary>
		private static LineaOperacionFormulaNodoService instance;
		
		/// <summary>
		/// Singleton property
		/// </summary>
		public static LineaOperacionFormulaNodoService Instance
		{
			get
			{
				// The instance is created lazily on first access and then reused for every later
				// call.
				if (instance == null)
				{
					// The public constructor still allows extra instances besides this shared one.
					instance = new LineaOperacionFormulaNodoService();
				}
				return instance;
			}
		}
		
		#endregion  Singleton Pattern
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the LineaOperacionFormulaNodoService class.
		/// </summary>			
		public LineaOperacionFormulaNodoService() : base()
		{
		}
		#endregion Constructors
	} // end class
} // end namespace
