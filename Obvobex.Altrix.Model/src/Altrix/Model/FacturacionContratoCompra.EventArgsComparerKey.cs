using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;

namespace Obvobex.Altrix.Model
{
	#region EventArgs class
	/// <summary>
	/// Provides data for the ValueChanged event.
	/// </summary>
	public class FacturacionContratoCompraEventArgs : EventArgs
	{
		private FacturacionContratoCompraColumn column;
		private object value;

		/// <summary>
		/// Constructor with the FacturacionContratoCompraColumn parameter.
		/// </summary>
		/// <param name="column"></param>	
		public FacturacionContratoCompraEventArgs(FacturacionContratoCompraColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Constructor with the column and value parameters.
		/// </summary>
		/// <param name="column"></param>	
		/// <param name="value"></param>	
		public FacturacionContratoCompraEventArgs(FacturacionContratoCompraColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		public FacturacionContratoCompraColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
	/// <summary>
	/// Provides comparison capabilities between two <see cref="FacturacionContratoCompra"/> entities.
	/// </summary>
	public class FacturacionContratoCompraComparer : IComparer<FacturacionContratoCompra>
	{
		/// <summary>
		/// Gets or sets the column of comparison.
		/// </summary>
		public FacturacionContratoCompraColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used and the
		/// property is never set.
		/// </summary>
		FacturacionContratoCompraColumn whichComparison;

		
		/// <summary>
		/// Constructor with the FacturacionContratoCompraColumn parameter.
		/// </summary>
		/// <param name="column"></param>
		public FacturacionContratoCompraComparer(FacturacionContratoCompraColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Constructor without parameters.
		/// </summary>
		public FacturacionContratoCompraComparer()
		{
			this.whichComparison = (FacturacionContratoCompraColumn)Enum.GetValues(typeof(FacturacionContratoCompraColumn)).GetValue(0);
		}

		/// <summary>
		/// Equalses the specified a.
		/// </summary>
		/// <param name="a">The first FacturacionContratoCompra</param>
		/// <param name="b">The second FacturacionContratoCompra</param>
		public bool Equals(FacturacionContratoCompra a, FacturacionContratoCompra b)
		{
			// Equality here means equal on the selected column only, so two distinct records with
			// the same value in that column count as equal.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <param name="entity">The FacturacionContratoCompra entity.</param>
		public int GetHashCode(FacturacionContratoCompra entity)
		{
			// The hash comes from the entity itself, not the compared column, so it may disagree
			// with Equals; a null entity throws here.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the specified a.
		/// </summary>
		/// <param name="a">a FacturacionContratoCompra.</param>
		/// <param name="b">a FacturacionContratoCompra.</param>
		public int Compare(FacturacionContratoCompra a, FacturacionContratoCompra b)
		{
			// The column enum's name is passed as a string, so each enum member must match a
			// property name on the entity; a new comparer is built on every call.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return propertyComparer.Compare(a, b);
		}
	}
	#endregion EventArgs class

	#region EntityKey class
	/// <summary>
	/// Represents a key for a <see cref="FacturacionContratoCompra"/> entity.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class FacturacionContratoCompraKey : EntityKeyBase
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FacturacionContratoCompraKey"/> class.
		/// </summary>		
		public FacturacionContratoCompraKey()
		{
		}

	
		/// <summary>
		/// Initializes a new instance of the <see cref="FacturacionContratoCompraKey"/> class.
		/// </summary>
		public FacturacionContratoCompraKey(FacturacionContratoCompraBase entity)
		{
			// The entity is stored before the id is copied so the setter below writes the same id
			// back into the entity, keeping both in step.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdFacturacionContrato = entity.IdFacturacionContrato;
			}
		}

	
		/// <summary>
		/// Initializes a new instance of the <see cref="FacturacionContratoCompraKey"/> class.
		/// </summary>
		public FacturacionContratoCompraKey(Int64 _idFacturacionContrato)
		{
			this.IdFacturacionContrato = _idFacturacionContrato;
		}

		#endregion Constructors

		#region Properties
		
		/// <summary>
		/// Gets or sets the associated FacturacionContratoCompraBase entity.
		/// </summary>
		public FacturacionContratoCompraBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		private FacturacionContratoCompraBase _entity = null;


		/// <summary>
		/// Gets or sets the IdFacturacionContrato property. 
		/// </summary>
		public Int64 IdFacturacionContrato
		{
			get { return _idFacturacionContrato; }
			set 
			{
				// Setting the key's id also changes the linked entity's id; a key built from an
				// entity is not a detached copy.
				if (this.Entity != null)
					this.Entity.IdFacturacionContrato = value;
				_idFacturacionContrato = value; 
			}
		}
		private Int64 _idFacturacionContrato;

		#endregion Properties


		#region Methods
		/// <summary>
		/// Loads the values from a hashtable.
		/// </summary>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the current id untouched.
			if (values != null)
			{
				// A missing or null entry sets the id to zero rather than leaving the previous
				// value; a value that cannot convert to Int64 makes the conversion fail.
				this.IdFacturacionContrato = values["IdFacturacionContrato"] != null ? (System.Int64) EntityUtil.ChangeType(values["IdFacturacionContrato"], typeof(System.Int64)) : (long)0;
			}

		}

		/// <summary>
		/// Converts this instance to a dictionary.
		/// </summary>		
		public override System.Collections.IDictionary ToDictionary()
		{			
			System.Collections.IDictionary ht = new System.Collections.Hashtable();
			// The key name matches the one read in Load, so ToDictionary followed by Load
			// round-trips the id.
			ht.Add("IdFacturacionContrato", this.IdFacturacionContrato);
			return ht;
		}

		/// <summary>
		/// Converts this instance to a string.
		/// </summary>
		public override string ToString()
		{
			string outString = "";
			// Produces one line per key column, for example "IdFacturacionContrato: 42" followed
			// by a newline.
			outString += "IdFacturacionContrato: " + this.IdFacturacionContrato + System.Environment.NewLine;
			return outString;
		}
		#endregion Methods

	} // End of Class
	#endregion EntityKey class
} // End of namespace
