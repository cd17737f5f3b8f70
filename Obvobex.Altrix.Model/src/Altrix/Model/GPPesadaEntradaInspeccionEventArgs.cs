/*
 * Carries a GPPesadaEntradaInspeccionColumn and an optional value as event data; both are set only
 * through the constructors and exposed read-only.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	public class GPPesadaEntradaInspeccionEventArgs : EventArgs
	{
		#region Private fields
		private GPPesadaEntradaInspeccionColumn column;
		private object value;
		#endregion Private fields

		#region Constructors
		/// <summary>
		/// Leaves Value null, so handlers get no value from these args.
		/// </summary>
		public GPPesadaEntradaInspeccionEventArgs(GPPesadaEntradaInspeccionColumn column)
		{
			this.column = column;
		}

		public GPPesadaEntradaInspeccionEventArgs(GPPesadaEntradaInspeccionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion Constructors

		#region Properties
		public GPPesadaEntradaInspeccionColumn Column 
		{
			get {return this.column;}
		}

		public object Value
		{
			get {return this.value;}
		}
		#endregion Properties
	}
}
