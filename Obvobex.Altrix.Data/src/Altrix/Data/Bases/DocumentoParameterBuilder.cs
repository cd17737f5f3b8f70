using System;

namespace Obvobex.Altrix.Data.Bases
{		
	/// <summary>	
	/// Builds parameterized filter expressions for document columns.	
	/// </summary>	
	[System.CLSCompliant(true)]
	public class DocumentoParameterBuilder : Obvobex.Altrix.Data.ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.DocumentoColumn>
	{
		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the <see cref="DocumentoParameterBuilder"/> class.
		/// </summary>
		public DocumentoParameterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DocumentoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> the builder ingores case.</param>
		public DocumentoParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DocumentoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> the builder ignores case.</param>
		/// <param name="useAnd">if set to <c>true</c> the builder uses and.</param>
		public DocumentoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	} // End Class
}  // End namespace
