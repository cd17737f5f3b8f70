using System;

namespace Obvobex.Altrix.Model
{
	// The column and value that GrupoCamposLibresBase raises with ColumnChanging/ColumnChanged,
	// beside the key and name fields of the other slice.
	public partial class GrupoCamposLibresEventArgs
	{
		private GrupoCamposLibresColumn column;
		private object value;

		public GrupoCamposLibresEventArgs()
		{
		}

		public GrupoCamposLibresEventArgs(GrupoCamposLibresColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public GrupoCamposLibresColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
