/*
 * Carries which LineasPedidos column an event concerns and, optionally, a value tied to it; both
 * are fixed at construction and read-only afterward.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections; //para el IDictionary

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model 
{
	public class LineasPedidosEventArgs : EventArgs 
	{
		private LineasPedidosColumn column;
		private object value;

		/// <summary>
		/// Value stays null when only the column is given.
		/// </summary>
		public LineasPedidosEventArgs(LineasPedidosColumn column)
		{
			this.column = column;
		}

		public LineasPedidosEventArgs(LineasPedidosColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public LineasPedidosColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
