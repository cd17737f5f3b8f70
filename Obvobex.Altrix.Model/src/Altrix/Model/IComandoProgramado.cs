/*
 * Declares a ComandoProgramado record: a long key with OriginalIdComandoProgramado, a CommandName
 * string, a Nombre, a Desactivado flag and Clone, plus two settable TList collections, one of
 * ProgramacionComando and one of Programacion.
 */
using System;
using System.Data.SqlClient;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ComandoProgramadoComandoProgramado interface.
	/// 
	/// </summary>
	public interface IComandoProgramado
	{
    
		#region Interface Properties 

		long IdComandoProgramado
		{
		  get;
		  set;
		}
		
		long OriginalIdComandoProgramado
		{
		  get;
		  set;
		}
		
		System.String CommandName
		{
		  get;
		  set;
		}
		
		System.String Nombre
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Non-nullable bool, so it never lacks a value.
		/// </summary>
		bool Desactivado
		{
		  get;
		  set;
		}
		

		#endregion
		#region Clone Methods

		object Clone();	
		#endregion

		#region Source Foreign Key Property

		TList<ProgramacionComando> ProgramacionComandoCollection
		{
			get;
			set;
		}

		TList<Programacion> IdProgramacionProgramacionCollection_From_ProgramacionComando
		{
			get;
			set;
		}
		#endregion
	}
	
}

#region Data Properties

#endregion Data Properties
