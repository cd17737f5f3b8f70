/*
 * Pairs an AxTypeMemberColumn with an optional value; Value stays null when built with the
 * one-argument constructor.
 */
using System;

namespace Obvobex.Altrix.Model{
	public class AxTypeMemberEventArgs : System.EventArgs {

		public AxTypeMemberEventArgs(AxTypeMemberColumn column) {
			this.column = column;
		}

		public AxTypeMemberEventArgs(AxTypeMemberColumn column, object value) {
			this.column = column;
			this.value = value;
		}

		AxTypeMemberColumn column;
		public AxTypeMemberColumn Column { 
			get { 
				return column;
			}
		}

		object value;
		public object Value { 
			get { 
				return value;
			}
		}
		
	}
}
