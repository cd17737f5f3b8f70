/*
 * Exposes one shared ProgramacionComandoService through Instance, which hides the base class's
 * Instance with this derived type.
 */
using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// 	Represents the DataRepository.ProgramacionComandoService class with supporting functions. 
	/// </summary>
    [CLSCompliant(true)]
	public class ProgramacionComandoService : ProgramacionComandoServiceBase
	{
		static ProgramacionComandoService instance;
		
		public static new ProgramacionComandoService Instance
		{
			get 
			{
				// The first read creates the instance, and every later read returns that same
				// object.
				if (instance == null) 
					instance = new ProgramacionComandoService();
				return instance;
			}
		}
	}
}
