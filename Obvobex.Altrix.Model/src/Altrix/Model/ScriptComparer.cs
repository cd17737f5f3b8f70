using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Collections;
using System.Resources;
using System.Collections.Generic;
using System.Xml.Serialization;

	
namespace Obvobex.Altrix.Model
{
	#region ScriptComparer
	/// <summary>
	/// Used to sort the a collection of Script objects.
	/// </summary>
	public class ScriptComparer : IComparer<Script>
	{
		/// <summary>
		/// Defaults to the first ScriptColumn value when the parameterless constructor is used.
		/// </summary>
		private ScriptColumn whichComparison;
		
		/// <summary>
		/// Create a new instance of ScriptComparer comparer class.
		/// </summary>
		public ScriptComparer()
		{
			whichComparison = (ScriptColumn)Enum.GetValues(typeof(ScriptColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Create a new instance of ScriptComparer comparer class
		/// </summary>
		/// <param name="column">ScriptColumn Enum</param>
		public ScriptComparer(ScriptColumn column)
		{
			whichComparison = column;
		}
			
		/// <summary>
		/// As with the Monedas comparer, equality here means the selected column compares equal,
		/// not the same record.
		/// </summary>
		public bool Equals(Script a, Script b)
		{
			return ( Compare(a, b) == 0 );
		}
		
		/// <summary>
		/// Hash comes from the entity's value hash, which throws on a null Nombre and may disagree
		/// with column-based Equals.
		/// </summary>
		public int GetHashCode(Script entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Perform the comparison.
		/// </summary>
		/// <param name="a">Script a</param>
		/// <param name="b">Script b</param>
		/// <returns>int</returns>
		public int Compare(Script a, Script b)
		{
			// The enum name must match a Script property name; a new comparer is created per
			// comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		
		/// <summary>
		/// Gets or sets the System.String.
		/// </summary>
		public ScriptColumn WhichComparison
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
	#endregion ScriptComparer
}
