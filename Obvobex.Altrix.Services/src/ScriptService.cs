using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class class provides an instance of the 'ScriptService' domain 
	/// business logic.
	/// </summary>	
	[CLSCompliant(true)]
	public class ScriptService : ScriptServiceBase
	{
		#region Singleton Instance

		/// <summary>
		/// 	Gets a <see cref="ScriptService"/> instance that provides the default implementation for this class.
		/// </summary>
		public static ScriptService Instance
		{
			get 
			{
				// The lazy creation is not locked, so two threads reading this together can each
				// build an instance, and one of them is lost.
				if (instance == null)
					instance = new ScriptService();
				return instance; 
			}
		}
		private static ScriptService instance = null;

		#endregion
	}
} 
