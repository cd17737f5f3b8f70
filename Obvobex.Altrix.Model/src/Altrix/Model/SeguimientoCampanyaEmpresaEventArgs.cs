/*
 * Carries the SeguimientoCampanyaEmpresaColumn an event concerns, plus an optional value. Both are
 * set only through the constructors and are read-only afterwards.
 */
using System.Data.SqlTypes;
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Runtime.CompilerServices;
using Obvobex;
namespace Obvobex.Altrix.Model
{
	public class SeguimientoCampanyaEmpresaEventArgs : EventArgs
	{
		SeguimientoCampanyaEmpresaColumn column;
		object value;
		
		/// <summary>
		/// Value stays null when this constructor is used.
		/// </summary>
		public SeguimientoCampanyaEmpresaEventArgs(SeguimientoCampanyaEmpresaColumn column)
		{
				  this.column = column;	
		}
		
		public SeguimientoCampanyaEmpresaEventArgs(SeguimientoCampanyaEmpresaColumn column, object value)
		{
				  this.column = column;
				  this.value = value;
		}
		
		public SeguimientoCampanyaEmpresaColumn Column
		{
			  get {return this.column;}
		}
		
		public object Value
		{
			  get {return this.value;}
		}
	}
}
