using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region SeguimientoComercialEventArgs
	/// <summary>
	/// Carries which column of a SeguimientoComercial changed and, when the two-argument
	/// constructor is used, the value passed with the change.
	/// </summary>
	public class SeguimientoComercialEventArgs : System.EventArgs
	{		
		#region Constructors
		public SeguimientoComercialEventArgs(SeguimientoComercialColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Value stays null when the one-argument constructor is used.
		/// </summary>
		public SeguimientoComercialEventArgs(SeguimientoComercialColumn column, object value)
		{
			this.column = column;
			this.value = value;
		} 
		#endregion
	
		#region Properties
		public SeguimientoComercialColumn Column
		{ 
			get { return column; }
		}
		
		public object Value
		{
			get { return value; }
		}
		#endregion
			
		#region Private Members
		private SeguimientoComercialColumn column;
		private object value;
		#endregion 
	} // end class
	#endregion

	#region SeguimientoComercialComparer
	///	<summary>
	///	This class is used to sort the <see cref="SeguimientoComercial"/> instances, it contains
	///	a property called ComparisonKey which can be set to any compariable property 
	///	on the SeguimientoComercial class.
	///	</summary>
	///	<remarks>
	///	The class is only available if the CodeSmith Custom Class Library is available, 
	///	in addition to the default System.* assemblies.
	///	<code>
	///	TestEntityColumnComparer comparer = new TestEntityColumnComparer();
	///	CustomerComparer.WhichComparison = ComparisonColumn.Name;
	///	comparer.SortDirection = SortDirection.Ascending;
	///	testEntityCollection.Sort(comparer);
	///	</code>
	///	</remarks>
	///	<seealso cref="SeguimientoComercial"/>
	///	<seealso cref="System.Collections.Generic.List{SeguimientoComercial}"/>
	///	<seealso cref="System.Collections.Generic.IComparer{SeguimientoComercial}"/>
	public class SeguimientoComercialComparer : IComparer<SeguimientoComercial>
	{
		#region Private Members
		private SeguimientoComercialColumn whichComparison;
		#endregion
		
		#region Constructors
		public SeguimientoComercialComparer()
		{
			whichComparison = (SeguimientoComercialColumn)Enum.GetValues(typeof(SeguimientoComercialColumn)).GetValue(0);
		}
		
		public SeguimientoComercialComparer(SeguimientoComercialColumn column)
		{
			whichComparison = column;
		}
		#endregion
		
		#region IComparer<SeguimientoComercial> Members
		/// <summary>
		/// Two entities count as equal when the selected column compares equal, not when the whole
		/// records match.
		/// </summary>
		public bool Equals(SeguimientoComercial a, SeguimientoComercial b)
		{
			return Compare(a,b) == 0;
		}
		
		/// <summary>
		/// Delegates to the entity's own hash, which does not follow WhichComparison, so this hash
		/// need not agree with Equals above.
		/// </summary>
		public int GetHashCode(SeguimientoComercial entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// A new property comparer is built on every call, keyed by the enum member's name, so each
		/// enum name must match a property name on SeguimientoComercial.
		/// </summary>
		public int Compare(SeguimientoComercial a, SeguimientoComercial b)
		{
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());	
			return comparer.Compare(a, b);
		}
		#endregion
		
		#region Properties
		public SeguimientoComercialColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
	} // end class
	#endregion
	
	#region SeguimientoComercialKey Class
	/// <summary>
	///		Represents the entity key for the <see cref="SeguimientoComercial"></see> class.
	///	</summary>
	/// <remarks>
	/// SeguimientoComercialKey can be used with the EntityManager, DataRepository and Query API's.
	/// <code>
	/// SeguimientoComercialKey key = new SeguimientoComercialKey();
	/// SeguimientoComercial entity = new SeguimientoComercial();
	/// entity.IdSeguimiento = 0;	
	/// DataRepository.SeguimientoComercialProvider.Save(entity);
	/// key = (SeguimientoComercialKey)entity.EntityId;
	/// </code>
	/// </remarks>
	/// <seealso cref="SeguimientoComercial"/>
	/// <seealso cref="SeguimientoComercialProvider"/>
	/// <seealso cref="SeguimientoComercialProviderBase"/> 
	[Serializable]
	[CLSCompliant(true)]
	public class SeguimientoComercialKey : EntityKeyBase
	{	
		#region Constructors
		public SeguimientoComercialKey()
		{}
		
		/// <summary>
		/// Binds the key to the entity, so a later change to the key's IdSeguimiento is written
		/// back into that entity; a null entity leaves the id at zero.
		/// </summary>
		public SeguimientoComercialKey(SeguimientoComercialBase entity)
		{
			Entity = entity;
			
			if ( entity != null )
			{
				this.IdSeguimiento = entity.IdSeguimiento;
			}
			
		}
	
		public SeguimientoComercialKey(long _idSeguimiento)
		{
			this.IdSeguimiento = _idSeguimiento;
		}
		#endregion

		#region Properties
		public SeguimientoComercialBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}
		
		public long IdSeguimiento
		{
			get
			{			
				return _idSeguimiento;
			}
			// Pushes the value into the bound entity first, which keeps the key and the entity's
			// id in step.
			set
			{				
				if ( Entity != null )
					Entity.IdSeguimiento = value;
					
				this._idSeguimiento = value;
			}
		}
		
		#endregion
		
		///<summary>
		/// Loads the Composite Key from a <see cref="System.Collections.IDictionary" /> instance.
		///</summary>
		///<remarks>
		/// The IDictionary key names should match the column names as defined the .netTiers tables/stored procedures.
		///</remarks>
		///<param name="values">An IDictionary instance that contains the PK values</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "IdSeguimiento" entry resets the id to zero rather than
				// leaving the previous value; a null dictionary leaves the key untouched.
				IdSeguimiento = values["IdSeguimiento"] != null ? (long)EntityUtil.ChangeType(values["IdSeguimiento"], typeof(long)) : (long)0;
			}
		}

		/// <summary>
		///		Converts the Instance to a string.
		/// </summary>
		public override string ToString()
		{
			// Output ends with a newline, for example "IdSeguimiento: 42" followed by
			// Environment.NewLine.
			return String.Format("IdSeguimiento: {0}{1}", this.IdSeguimiento, Environment.NewLine);
		}
		
		///<summary>
		/// Load the Entity PK values into a <see cref="System.Collections.IDictionary" /> object.
		///</summary>
		///<returns>An <see cref="System.Collections.IDictionary" /> instance that contains the Entity instance PK values.</returns>
		/// <remarks>
		/// The keys in the dictionary will match the property names, which do not need to match the column names.
		/// </remarks>
		public override IDictionary ToDictionary()
		{
			// Holds a single entry named after the property, not the column.
			IDictionary map = new Hashtable();

			map.Add("IdSeguimiento", this.IdSeguimiento);
			return map;
		}
		
		#region Private Members
		private SeguimientoComercialBase _entity;
		private long _idSeguimiento;
		#endregion
	} // End class
	#endregion //SeguimientoComercialKey Class

} // end namespace
