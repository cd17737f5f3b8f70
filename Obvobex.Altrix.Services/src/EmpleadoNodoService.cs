using System;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// This class extends EmpleadoNodoServiceBase providing extra User defined Business Logic extensibility for the EmpleadoNodo entity.
	/// </summary>
	[CLSCompliant(true)]
	public class EmpleadoNodoService : Obvobex.Altrix.Services.EmpleadoNodoServiceBase
	{
		/// <summary>
		/// Single shared instance handed out by Instance; it is created lazily on first access
		/// rather than here.
		/// </summary>
		private static Obvobex.Altrix.Services.EmpleadoNodoService instance = null;
		
		/// <summary>
		/// 	static class constructor
		/// </summary>
		static EmpleadoNodoService()
		{
		}

		
		/// <summary>
		/// 	Initializes a new instance of the EmpleadoNodoService class.
		/// </summary>
		public EmpleadoNodoService() : base()
		{
		}

		
		/// <summary>
		/// 	Gets the current instance of EmpleadoNodoService.
		/// </summary>
		public static Obvobex.Altrix.Services.EmpleadoNodoService Instance
		{
			get 
			{
				// The null check and assignment are not locked, so two threads reaching this first
				// can each build an instance and the last write wins.
				if (EmpleadoNodoService.instance == null)
				{
					EmpleadoNodoService.instance = new EmpleadoNodoService();	
				}
				
				return EmpleadoNodoService.instance;
			}
		}
		
	}    
}
