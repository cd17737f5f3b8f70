/*
 * Combines IComision, IDocument and IDocumentId and adds an IdMoneda string, so implementers carry
 * both IdMoneda and IdMonedaComision.
 */
using System;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ComisionDocumentComisionDocument interface.
	/// 
	/// </summary>
	public interface IComisionDocument : IComision, IDocument, IDocumentId
	{
    
		#region Interface Properties 

		System.String IdMoneda
		{
		  get;
		  set;
		}
		
		
		#endregion

	}
	
}

#region Data Properties

#endregion Data Properties
