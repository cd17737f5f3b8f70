/*
 * Declares a serializable concrete class that adds nothing to AxTypeCategoryBase except a public
 * parameterless constructor.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
    #region AxTypeCategory

    [Serializable]
    [CLSCompliant(true)]
    public class AxTypeCategory : AxTypeCategoryBase
    {	
		/// <summary>
		/// The body is empty, so constructing an instance only runs the base class's parameterless
		/// constructor.
		/// </summary>
		public AxTypeCategory()
		{ 	}
    }
    #endregion
}
