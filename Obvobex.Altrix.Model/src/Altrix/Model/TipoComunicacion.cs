using System;
using System.Data.SqlClient;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///  
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]	
	public class TipoComunicacion : TipoComunicacionBase
	{	
		#region Constructors
		
		/// <summary>
		///		Constructs a new instance of the <see cref = "TipoComunicacion"/> class.
		/// </summary>
		public TipoComunicacion() : base()
		{	
		}
		#endregion		
	}
}
