using System.Collections.Generic;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Use this class to compare AppEmpresa entities. If different key types are needed, 
	/// it would be better to create another comparer rather than update this comparer. 
	/// </summary>
	public class AppEmpresaComparer : IComparer<AppEmpresa>
	{
		/// <summary>
		/// Defaults to the first declared AppEmpresaColumn member, so the parameterless constructor
		/// compares on that column.
		/// </summary>
		private AppEmpresaColumn whichComparison = default(AppEmpresaColumn);
		/// <summary>
		/// The default constructor
		/// </summary>
		public AppEmpresaComparer()
		{
			this.whichComparison = (AppEmpresaColumn)System.Enum.GetValues(typeof(AppEmpresaColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Use this constructor to specify which property should be compared.
		/// </summary>
		public AppEmpresaComparer(AppEmpresaColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Checks if compared objects are equal
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public bool Equals(AppEmpresa a, AppEmpresa b)
		{
			// Equality means only that the chosen column compares equal; two different records
			// sharing that value count as equal.
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the hash code of entity
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int GetHashCode(AppEmpresa entity)
		{
			// Hashes the whole entity rather than the compared column, so it does not follow the
			// equality defined above.
			return entity.GetHashCode();
		}
		
		public int Compare(AppEmpresa a, AppEmpresa b)
		{
			// The column is passed by its enum name, so each member name must match an AppEmpresa
			// property name.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a,b);
		}
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the property of AppEmpresa to compare.
		/// </summary>
		public AppEmpresaColumn WhichComparison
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
		
		#endregion 
	}
}
