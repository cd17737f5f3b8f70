using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is used to represent a row in the [dbo].[TipoPropuesta] table.
	/// </summary>
	[Serializable, CLSCompliant(true)] 
	public class TipoPropuesta : TipoPropuestaBase
	{		
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the TipoPropuesta class.
		/// </summary>
		public TipoPropuesta() : base(){}
		        
		/// <summary>
		///  Initiailizes a new instance of the 'TipoPropuesta'Class with the minimun set of parameters 
		/// </summary>
		public TipoPropuesta(int _idTipoPropuesta, string _tipoPropuesta, bool _bloqueado)
			:base( _idTipoPropuesta, _tipoPropuesta, _bloqueado)
		{
		}

		#endregion

        #region Apply Default Values
	
		#endregion
	}
	
}
