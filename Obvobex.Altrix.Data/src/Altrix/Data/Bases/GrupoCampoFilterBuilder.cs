using System;

using System.Data.Common;
using System.Collections;
using System.Xml.Serialization;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	#region GrupoCampoFilterBuilder

	/// <summary>
	/// Used to create a collection of SqlFilterParameter objects for use with a query's Filter.
	/// </summary>
	/// <remarks>
	/// This class inherits from collection CollectionBase, where you can use this collection to add 
	/// parameters to it.
	/// Inherits from SqlFilterBuilder.
	/// This class is used mainly with the filter parameter in all Find methods.
	/// An ArgumentException will be fired if you add a parameter to the collection and that parameter 
	/// does not belong to the GrupoCampo Column Enumeration.
	/// </remarks>
	[System.CLSCompliant(true)]
	public class GrupoCampoFilterBuilder : SqlFilterBuilder<GrupoCampoColumn>
	{
	#region Constructors
	/// <summary>
	/// Initializes a new instance of the <see cref="GrupoCampoFilterBuilder"/> class.
	/// </summary>
	public GrupoCampoFilterBuilder() : base() { }
	
	/// <summary>
	/// Initializes a new instance of the <see cref="GrupoCampoFilterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">Ignore case when constructing parameters.</param>
	public GrupoCampoFilterBuilder(bool ignoreCase) : base(ignoreCase) {	}

	/// <summary>
	/// Initializes a new instance of the <see cref="GrupoCampoFilterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">Ignore case when constructing parameters.</param>
	/// <param name="useAnd">Specifies how multiple filter will be concatenated together, either AND or OR.</param>
	public GrupoCampoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {	}
	#endregion
	} // end Filter Builder class
	#endregion

} // end namespace
