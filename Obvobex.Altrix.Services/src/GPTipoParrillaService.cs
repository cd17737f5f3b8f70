using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;


namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// Business Service Facade class.
	/// This file contains the declaration of the GPTipoParrillaService object.
	/// </summary>
	[CLSCompliant(true)]
	public class GPTipoParrillaService : GPTipoParrillaServiceBase
	{
		private static GPTipoParrillaService instance;

		/// <summary>
		/// Instancia compartida de <see cref="GPTipoParrillaService" />.
		/// </summary>
		/// <value>Instancia de <see cref="GPTipoParrillaService" /></value>
		public static GPTipoParrillaService Instance
		{
			get
			{
				// The instance is created on the first read of Instance and reused for every later
				// read.
				if(instance == null)
				{
					instance = new GPTipoParrillaService();
				}
				return instance;
			}
		}

		
	}
}
