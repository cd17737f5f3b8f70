using System;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
#region Generated Service Class
/// <summary>
/// Provides basic services for <see cref="Obvobex.Altrix.Model.Operacion"/> objects.
/// </summary>
[CLSCompliant(true)]
public class OperacionService: OperacionServiceBase
{
	static OperacionService instance = null;
	
	/// <summary>
	/// Default Constructor.
	/// </summary>
	public OperacionService()
	{
	}
	
	/// <summary>
	/// Returns an Singleton instance of the <see cref="OperacionService"/> class.
	/// </summary>
	public static OperacionService Instance
	{
		get 
		{
			// Lazily created on first access with no lock, so two threads racing here can each
			// build an instance; callers must not rely on a single shared object.
			if ( instance == null )
				instance = new OperacionService();
				
			return instance;
		}
	}
}

#endregion Generated Service Class
} // end namespace
