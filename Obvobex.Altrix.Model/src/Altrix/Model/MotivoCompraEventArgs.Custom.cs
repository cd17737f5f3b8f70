/*
 * Event data for a MotivoCompra column event: the column, and an optional value that the
 * one-argument constructor leaves null.
 */
using System;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	public class MotivoCompraEventArgs : EventArgs
	{
		private MotivoCompraColumn column;
		private object value;

		public MotivoCompraEventArgs(MotivoCompraColumn column)
		{
			this.column = column;
		}
		
		public MotivoCompraEventArgs(MotivoCompraColumn column, object value)
		{
			// MotivoCompraBase passes the old value for ColumnChanging and the new one for
			// ColumnChanged.
			this.column = column;
			this.value = value;
		}
		
		public MotivoCompraColumn Column
		{
			get 
			{
				return this.column;
			}
		}
		
		public object Value
		{
			get 
			{
				return this.value;
			}
		}
	}
}
