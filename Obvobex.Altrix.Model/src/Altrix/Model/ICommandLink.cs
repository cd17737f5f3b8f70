/*
 * Declares a CommandLink record: an int key with OriginalIdCommandLink, an IdResource, image name
 * and shortcut, an int state, the CommandName, a module name with an optional IdModulo, Version
 * and CodeData strings, and Clone, plus settable UIElement and AlmacenCommand collections.
 */
using System;
using System.Data.SqlClient;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// CommandLinkCommandLink interface.
	/// 
	/// </summary>
	public interface ICommandLink
	{
    
		#region Interface Properties 

		int IdCommandLink
		{
		  get;
		  set;
		}
		
		int OriginalIdCommandLink
		{
		  get;
		  set;
		}
		
		System.String CommandLink
		{
		  get;
		  set;
		}
		
		System.String IdResource
		{
		  get;
		  set;
		}
		
		System.String ImageName
		{
		  get;
		  set;
		}
		
		System.String Shortcut
		{
		  get;
		  set;
		}
		
		int CommandLinkState
		{
		  get;
		  set;
		}
		
		System.String CommandName
		{
		  get;
		  set;
		}
		
		bool SafeNameInternal
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// The module appears twice, as the Modulo string and the nullable int IdModulo, with
		/// nothing in the contract keeping them in step.
		/// </summary>
		System.String Modulo
		{
		  get;
		  set;
		}
		
		int? IdModulo
		{
		  get;
		  set;
		}
		
		System.String Version
		{
		  get;
		  set;
		}
		
		System.String CodeData
		{
		  get;
		  set;
		}
		

		#endregion
		#region Clone Methods

		object Clone();	
		#endregion

		#region Source Foreign Key Property

		TList<UIElement> UIElementCollection
		{
			get;
			set;
		}

		TList<AlmacenCommand> AlmacenCommandCollection
		{
			get;
			set;
		}
		#endregion
	}
	
}

#region Data Properties

#endregion Data Properties
