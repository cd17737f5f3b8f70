using System.Collections.Generic;
namespace Obvobex.Altrix.Model
{
	public class ValorCampoComparer : System.Collections.Generic.IComparer<ValorCampo>
	{
		#region WhichComparison enum
		private ValorCampoColumn _whichComparison;

		/// <summary>
		/// The default constructor leaves the column at the enum's first (lowest) defined member.
		/// </summary>
		public ValorCampoComparer()
		{
			_whichComparison = (ValorCampoColumn)System.Enum.GetValues(typeof(ValorCampoColumn)).GetValue(0);
		}

		public ValorCampoComparer( ValorCampoColumn column)
		{
			_whichComparison = column;
		}
		#endregion
		#region IComparer<ValorCampo> Members

		public bool Equals(
			ValorCampo a, 
			ValorCampo b)
		{
			return Compare(a,b) == 0;
		}

		public int GetHashCode(
			ValorCampo entity)
		{
			// A null entity throws here.
			return entity.GetHashCode();
		}

		public int Compare(
			ValorCampo a, 
			ValorCampo b)
		{
			// The column is passed by its enum name, so each member name must match a property
			// name. A new comparer is built on every call.
			EntityPropertyComparer comparer = new EntityPropertyComparer(_whichComparison.ToString());
			return comparer.Compare(a,b);
		}
		#endregion
		#region "Comparer Properties"
		/// <summary>
		/// Gets/Sets the <see cref="ValorCampoColumn"/> to compare.
		/// </summary>
		/// <value>An <see cref="ValorCampoColumn"/>.</value>
		public ValorCampoColumn WhichComparison
		{
			get
			{
				return _whichComparison;
			}
			set
			{
				_whichComparison = value;
			}
		}	
		#endregion
	} // End Comparer
}//End namespace
