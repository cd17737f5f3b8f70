/*
 * Orders Mailing objects by a single column, and carries a column with an optional value in event
 * arguments. MailingComparer holds the selected MailingColumn, which can be changed through
 * WhichComparison. Each Compare call delegates to an EntityPropertyComparer built from that
 * column's name. Equals reports a zero comparison.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Collections.Generic;

	public class MailingEventArgs : EventArgs
	{
		private MailingColumn column;
		private object value;

		public MailingEventArgs(MailingColumn column)
		{
			this.column = column;
		}

		public MailingEventArgs(MailingColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public MailingColumn Column
		{
			get
			{
				return column;
			}
		}

		public object Value
		{
			get
			{
				return value;
			}
		}
	}

	public class MailingComparer : IComparer<Mailing>
	{
		private MailingColumn whichComparison;
		
		public MailingComparer()
		{
			// Defaults to the first value declared in MailingColumn.
			whichComparison = (MailingColumn)Enum.GetValues(typeof(MailingColumn)).GetValue(0);
		}

		public MailingComparer(MailingColumn column)
		{
			whichComparison = column;
		}

		public bool Equals(Mailing a, Mailing b)
		{
			return (Compare(a, b) == 0);
		}

		public int GetHashCode(Mailing entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(Mailing a, Mailing b)
		{
			// A new comparer is built on every call, so a change to WhichComparison applies to the
			// next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		public MailingColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
