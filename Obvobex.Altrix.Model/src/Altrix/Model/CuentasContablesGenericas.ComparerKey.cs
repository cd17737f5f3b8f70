using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	#region CuentasContablesGenericasComparer
	
	/// <summary>
	/// Represents the method that compares two entities of type 'CuentasContablesGenericasBase'.
	/// </summary>
	/// <remarks>
	/// The object's current values are compared to the ones in the specified entity.
	/// </remarks>
	public class CuentasContablesGenericasComparer : IComparer<CuentasContablesGenericas>
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used.
		/// </summary>
		CuentasContablesGenericasColumn whichComparison;
		
		#region Constructors

		///<summary>
		/// Initializes a new instance of the CuentasContablesGenericasComparer class.
		///</summary>
		public CuentasContablesGenericasComparer()
		{
			this.whichComparison = (CuentasContablesGenericasColumn)Enum.GetValues(typeof(CuentasContablesGenericasColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the CuentasContablesGenericasComparer class.
		/// </summary>
		/// <param name="column">The CuentasContablesGenericasColumn enumerated value indicating the column that this comparer method applies to.</param>
		public CuentasContablesGenericasComparer(CuentasContablesGenericasColumn column)
		{
			this.whichComparison = column;
		}
		#endregion
		
		#region Equals
		
		/// <summary>
		/// Determines whether the specified CuentasContablesGenericasBase instances are considered equal.
		/// </summary>
		/// <param name="a">The first CuentasContablesGenericasBase to compare.</param> 
		/// <param name="b">The second CuentasContablesGenericasBase to compare. </param> 
		/// <returns>true if a is equal to b; otherwise, false.</returns> 
		public bool Equals(CuentasContablesGenericas a, CuentasContablesGenericas b)
		{	
			// Equality follows the selected column only, not the whole entity.
			return Compare(a,b) == 0;
		}
		#endregion
		
		#region GetHashCode
		/// <summary>
		/// Serves as a hash function for the specified CuentasContablesGenericasBase type for hashing algorithms and data structures, such as a hash table.
		/// </summary>
		/// <param name="entity">The CuentasContablesGenericasBase for which to get a hash code.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode(CuentasContablesGenericas entity)
		{
			// Uses the full value hash, which can differ for entities that Equals treats as equal
			// on one column.
			return entity.GetHashCode();
		}
		#endregion
				
		#region Compare
		/// <summary>
		/// Compares two objects and returns a value indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">The first object to compare.</param> 
		/// <param name="b">The second object to compare.</param> 
		/// <returns>A signed integer that indicates the relative values of a and b.</returns> 
		public int Compare(CuentasContablesGenericas a, CuentasContablesGenericas b)
		{
				// The column enum name is used as the property name to compare, so enum members
				// must match property names.
				EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
				
				return epc.Compare(a, b);
		}
		#endregion
		
		#region WhichComparison
		/// <summary>
		/// Gets or sets a value that indicates the CuentasContablesGenericas property that this comparer method will compare two instances of type CuentasContablesGenericasBase. 
		/// </summary>
		public CuentasContablesGenericasColumn WhichComparison
		{
			get 
			{
				return this.whichComparison;
			}

			set
			{
				this.whichComparison = value;
			}
		}
		#endregion
		
	}
	#endregion 

	#region CuentasContablesGenericasKey Class

	/// <summary>
	/// Represents the unique identifier for a row in the 'CuentasContablesGenericas' table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class CuentasContablesGenericasKey : Obvobex.Altrix.Model.EntityKeyBase
	{
		#region Private members

		private CuentasContablesGenericasBase _entity;

		long _idSysCuentaContableGenerica;
		
		#endregion

		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="CuentasContablesGenericasKey"/> class.
		/// </summary>
		public CuentasContablesGenericasKey()
		{
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="CuentasContablesGenericasKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public CuentasContablesGenericasKey(CuentasContablesGenericasBase entity)
		{
			// Set before the key value below, so the key's setter writes back to the entity. The
			// value written is the entity's own, so its setter returns early.
			Entity = entity;
			
			if (entity != null)
			{
				this.IdSysCuentaContableGenerica = entity.IdSysCuentaContableGenerica;
			}
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="CuentasContablesGenericasKey"/> class.
		/// </summary>
		/// <param name="_idSysCuentaContableGenerica">Value to initialize IdSysCuentaContableGenerica.</param>		
		public CuentasContablesGenericasKey(long _idSysCuentaContableGenerica)
		{
			this.IdSysCuentaContableGenerica = _idSysCuentaContableGenerica;
		}

		#endregion

		#region Properties
	
		/// <summary>
		/// 	Gets or sets the instance of <see cref="CuentasContablesGenericasBase"/> to which the current <see cref="CuentasContablesGenericasKey"/> 
		/// 	instance belongs.
		/// </summary>
		/// <value>The entity.</value>
		public CuentasContablesGenericasBase Entity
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

		/// <summary>
		/// 	Gets or sets the value of IdSysCuentaContableGenerica.
		/// </summary>
		/// <value>IdSysCuentaContableGenerica.</value>
		public long IdSysCuentaContableGenerica
		{
			get
			{
				return _idSysCuentaContableGenerica;
			}
			set
			{
				// Writing the key also updates the bound entity's column, and that in turn marks
				// the entity Changed.
				if (this.Entity != null) this.Entity.IdSysCuentaContableGenerica = value;

				_idSysCuentaContableGenerica = value;
			}
		}		
		#endregion

		#region Methods
		
		/// <summary>
		/// Loads the specified values.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads 0. Other values are converted to long.
				this.IdSysCuentaContableGenerica = (values["IdSysCuentaContableGenerica"] != null) ? (long) EntityUtil.ChangeType(values["IdSysCuentaContableGenerica"], typeof(long)) : (long)0;
			}
		}
		
		/// <summary>
		/// Returns a IDictionary Object that contains the Primary Key Properties and Values.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdSysCuentaContableGenerica", IdSysCuentaContableGenerica);
			return values;
		}
		
		#endregion
		
		/// <summary>
		///		Provides a <see cref="System.String"/> representation of the current <see cref="CuentasContablesGenericasKey"/>.
		/// </summary>
		public override string ToString()
		{
			StringBuilder theKey = new StringBuilder();

			theKey.Append("IdSysCuentaContableGenerica: ");
			theKey.Append(this.IdSysCuentaContableGenerica);
			theKey.Append(Environment.NewLine);
			
			return theKey.ToString();
		}
	}
	
	#endregion	
}
