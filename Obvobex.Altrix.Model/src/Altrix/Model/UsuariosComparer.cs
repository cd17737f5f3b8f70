/*
 * Orders Usuarios entities by one selectable column, passing each comparison to a property
 * comparer built from that column's enum name.
 */
using System.Collections;
using System.Collections.Generic;


namespace Obvobex.Altrix.Model
{
	public class UsuariosComparer : System.Collections.Generic.IComparer<Usuarios>
	{
		UsuariosColumn whichComparison;

		public UsuariosComparer()
		{
			// Defaults to the first declared UsuariosColumn member, so the enum needs at least one
			// value.
			this.whichComparison = (UsuariosColumn)System.Enum.GetValues(typeof(UsuariosColumn)).GetValue(0);
		}

		public UsuariosComparer(UsuariosColumn column)
		{
			this.whichComparison = column;
		}
		
		public bool Equals(Usuarios a, Usuarios b)
		{
			// Equal here means the selected column compares equal, not that both are the same
			// entity.
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(Usuarios entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(Usuarios a, Usuarios b)
		{
			// A new comparer is built on each call, so a change to WhichComparison applies to the
			// next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public UsuariosColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
}
