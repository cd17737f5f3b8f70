/*
 * Carries a Departamentos column, with an optional value, in event arguments, and sorts
 * Departamentos entities by one selectable column. The comparer turns the chosen column's name
 * into a property-based comparison.
 */
using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	public class DepartamentosEventArgs: System.EventArgs
	{
		
		DepartamentosColumn column;
		/// <summary>
		/// Remains null when the single-argument constructor is used.
		/// </summary>
		Object value;
		
		public DepartamentosEventArgs(DepartamentosColumn column)
		{
			this.column = column;
		}
		
		public DepartamentosEventArgs(DepartamentosColumn column, Object value)
		{
			this.column = column;
			this.value = value;
		}
		
		public DepartamentosColumn Column
		{
			get {return column;}
		}

		public Object Value
		{
			get {return this.value;}
		}			
	}
	
	public class DepartamentosComparer : IComparer<Departamentos>
	{
		private DepartamentosColumn whichComparison;
		
		/// <summary>
		/// Leaves the column at the enum's first (lowest) defined member until WhichComparison is set.
		/// </summary>
		public DepartamentosComparer()
		{
			whichComparison = (DepartamentosColumn)Enum.GetValues(typeof(DepartamentosColumn)).GetValue(0);
		}
		
		public DepartamentosComparer(DepartamentosColumn column)
		{
			whichComparison = column;
		}
		
		public bool Equals(Departamentos a, Departamentos b)
		{
			// Two entities count as equal when they match on the selected column alone, even if
			// other columns differ.
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(Departamentos entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(Departamentos a, Departamentos b)
		{
			// The enum member's name is used as the property name, so each column must be named
			// like a Departamentos property. A new comparer is built on every call.
			EntityPropertyComparer e = new EntityPropertyComparer(whichComparison.ToString());
			return e.Compare(a, b);
		}
		
		public DepartamentosColumn WhichComparison
		{
			get
			{
				return whichComparison;
			}
	
			set
			{
				whichComparison = value;
			}
		}
	}	
}
