using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents the DataRepository.DocumentoService business service 
	/// layer class.
	/// This class supports the DataRepository class
	/// and is not intended for stand alone use.
	/// </summary>
	[System.CLSCompliant(true)]
	public class DocumentoService : Obvobex.Altrix.Services.DocumentoServiceBase
	{
		
		#region Singleton Pattern
		
		/// <summary>
		/// Stays null until Instance is first read.
		/// </summary>
		private static DocumentoService instance = null;
		
		/// <summary>
		/// Gets the instance.
		/// </summary>
		/// <value>The instance.</value>
		public static DocumentoService Instance
		{
			get 
			{
				// The instance is created on the first read; every later read returns that same
				// object.
				if (instance == null) 
				{
					instance = new DocumentoService();
				}
				return instance;
			}
		}
		
		#endregion
	}
}
