/*
 * Declares a Clone overload that receives an IDictionary from the caller and returns object.
 */
using System.Collections;
namespace Obvobex.Altrix.Model
{
	public interface ICloneableEx
	{
		object Clone(	IDictionary existingCopies);
	}	
}
