#region using directives

using System;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;

#endregion


namespace Obvobex.Altrix.Services
{
	/// <summary>	
	/// The data service class for the <see cref="ProgramacionOTM"/> object.
	/// </summary>
	[CLSCompliant(true)]
	public class ProgramacionOTMService : ProgramacionOTMServiceBase
	{	
		#region Singleton Instance
		/// <summary>
		/// Created on first use of Instance and kept for the life of the application domain.
		/// </summary>
		private static ProgramacionOTMService instance = null;
		///<summary>
		/// 	Provides a singleton instance of the <see cref="ProgramacionOTMService"/>
		///		class.
		/// </summary>
		/// <value>A <see cref="ProgramacionOTMService"/> instance.</value>
		public static ProgramacionOTMService Instance
		{
			get 
			{
				// Lazy creation: the constructor runs only when Instance is first read, and later
				// reads return that same object.
				if (instance == null) 
				{
					instance = new ProgramacionOTMService();
				}
				
				return instance; 
			}
		}
		#endregion
	}
}
