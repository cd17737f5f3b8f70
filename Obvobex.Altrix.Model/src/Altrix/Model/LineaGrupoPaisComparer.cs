namespace Obvobex.Altrix.Model
{
	#region Using Directives
	using System.Data.SqlClient;	
	using System.Data.Common;	
	using System.Collections;	
	using System.Collections.Generic;	
	using System.Xml.Xsl;
	using System.Xml.XPath;
	using System.Xml.Serialization;

	#endregion Using Directives

    #region LineaGrupoPaisComparer
	/// <summary>
	///	Compares LineaGrupoPais objects by a chosen column.
	/// </summary>
    public class LineaGrupoPaisComparer : IComparer<LineaGrupoPais>
    {
		/// <summary>
		/// Defaults to the first LineaGrupoPaisColumn value when the parameterless constructor is
		/// used.
		/// </summary>
		private LineaGrupoPaisColumn whichComparison;

        public LineaGrupoPaisComparer()
        {
            this.whichComparison = (LineaGrupoPaisColumn)System.Enum.GetValues(typeof(LineaGrupoPaisColumn)).GetValue(0);
        }

        public LineaGrupoPaisComparer(LineaGrupoPaisColumn column)
        {
            this.whichComparison = column;
        }
        #region Equality Members
		/// <summary>
		///	Determines whether the specified LineaGrupoPais objects are equal.
		/// </summary>		
        public bool Equals(LineaGrupoPais a, LineaGrupoPais b)
        {
            // Equality here means equal on the chosen column only, which can differ from the
            // entity's own Equals on both keys.
            return this.Compare(a, b) == 0;
        }
		/// <summary>
		///	Returns a hash code for the specified LineaGrupoPais.
		/// </summary>
        public int GetHashCode(LineaGrupoPais entity)
        {
			// This uses the entity hash over both key columns. Items equal under one column can
			// then hash differently.
			return entity.GetHashCode();
        }
        #endregion

        #region IComparer<LineaGrupoPais> Members
		/// <summary>
		///	Compares two LineaGrupoPais.
		/// </summary>
        public int Compare(LineaGrupoPais a, LineaGrupoPais b)
        {
            // A new property comparer is built for each comparison, using the column's enum name
            // as the property name.
            EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
            return comparer.Compare(a, b);
        }
		///<summary>
		/// Gets and Sets the WhichComparison Property 
		///</summary>
        public LineaGrupoPaisColumn WhichComparison
        {
            get { return this.whichComparison; }
            set { this.whichComparison = value; }
        }

        #endregion
    }
    #endregion
}
