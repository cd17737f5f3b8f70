using System;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Services;
namespace Obvobex.Altrix.Services
{
	///<summary>
	/// This class is the provides an instance of the <see cref="GPArticuloVariante"/> class using the default implementation of <see cref="AbstractGPArticuloVarianteService"/> .
	///</summary>
	[System.CLSCompliant(true)]
	public class GPArticuloVarianteService : GPArticuloVarianteServiceBase
	{
		#region Constructor
	
		/// <summary>
		/// 	Initializes a new instance of the <see cref="GPArticuloVarianteService"/> class.
		/// </summary>
		public GPArticuloVarianteService() : base()
		{
		}
		#endregion

		#region Singleton Implementation
		
		/// <summary>
		/// Gets the current instance of the Service wrapper.
		/// </summary>
		public static GPArticuloVarianteService Instance
		{
			get
			{
				// Created lazily on first use; every later call gets the same object.
				if (instance == null)
				{
					instance = new GPArticuloVarianteService();
				}
				
				return instance;
			}
		}
		
		/// <summary>
		/// Static, so one instance is shared by all callers in the process.
		/// </summary>
		private static GPArticuloVarianteService instance = null;
		#endregion
	}
}
