using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// EventArgs class for events related to <see cref="ArchivosActivos"/> instances.
	/// </summary>
	public class ArchivosActivosEventArgs : EventArgs
	{
		/// <summary>
		/// Value stays null when built with the one-argument constructor.
		/// </summary>
		private ArchivosActivosColumn column;
		private object value;
		/// <summary>
		/// Initializes a new instance of the <see cref="ArchivosActivosEventArgs"/> class. 
		/// </summary>
		public ArchivosActivosEventArgs(ArchivosActivosColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ArchivosActivosEventArgs"/> class. 
		/// </summary>
		public ArchivosActivosEventArgs(ArchivosActivosColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Column.
		/// </summary>
		public ArchivosActivosColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Column value.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
}
