using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.SqlTypes;

namespace Obvobex.Altrix.Model
{
	public class GPPesadaSalidaEventArgs : EventArgs
	{
		GPPesadaSalidaColumn column;
		object value;
		
		public GPPesadaSalidaEventArgs(GPPesadaSalidaColumn column)
		{
			this.column = column;
		}
		
		public GPPesadaSalidaEventArgs(GPPesadaSalidaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		public GPPesadaSalidaColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}	

	/// <summary>
	/// Defines an Entity Comparer for the <see cref="GPPesadaSalida"/> object.
	/// </summary>
	public class GPPesadaSalidaComparer : System.Collections.Generic.IComparer<GPPesadaSalida>
	{
		GPPesadaSalidaColumn whichComparison;
		
		public GPPesadaSalidaComparer()
		{
			this.whichComparison = (GPPesadaSalidaColumn)Enum.GetValues(typeof(GPPesadaSalidaColumn)).GetValue(0);
		}
		
		public GPPesadaSalidaComparer(GPPesadaSalidaColumn column)
		{
			this.whichComparison = column;
		}
		
		public bool Equals(GPPesadaSalida a, GPPesadaSalida b)
		{
			// Equality means the chosen column compares equal, not that the records are the same,
			// so two different records can be equal here.
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(GPPesadaSalida entity)
		{
			// The hash comes from the entity itself, not the compared column, so it can disagree
			// with Equals.
			return entity.GetHashCode();
		}
		
		public int Compare(GPPesadaSalida a, GPPesadaSalida b)
		{
			// A new property comparer is built on every call, keyed by the column's enum name, so
			// that name has to match a property of the entity.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);			
		}
		
		public GPPesadaSalidaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	
	/// <summary>
	/// Represents the key for the <see cref="GPPesadaSalida"/> object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class GPPesadaSalidaKey : EntityKeyBase
	{
		GPPesadaSalidaBase _entity;
		long _idSysPesada;

		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaSalidaKey"/> class.
		/// </summary>
		public GPPesadaSalidaKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaSalidaKey"/> class.
		/// </summary>
		public GPPesadaSalidaKey(GPPesadaSalidaBase entity)
		{
			// The entity is set before the id so that the IdSysPesada setter copies the value
			// straight back onto the same entity.
			this.Entity = entity;
			
			if (entity != null)
			{
				this.IdSysPesada = entity.IdSysPesada;
				}
			}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaSalidaKey"/> class.
		/// </summary>
		public GPPesadaSalidaKey(long _idSysPesada)
		{
			this.IdSysPesada = _idSysPesada;
			}

		/// <summary>
		/// Gets or sets the associated <see cref="GPPesadaSalidaBase" />.
		/// </summary>
		public GPPesadaSalidaBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		/// <summary>
		/// Gets or sets the IdSysPesada property. Represents the value of the associated <see cref="GPPesadaSalidaBase.IdSysPesada"/> column.
		/// </summary>
		public long IdSysPesada
		{
			get { return this._idSysPesada; }
			set 
			{ 
				// Writes through to the attached entity first, so the key and its entity keep the
				// same id; with no entity only the key changes.
				if (this.Entity != null) this.Entity.IdSysPesada = value;
				this._idSysPesada = value; 
			}
		}
		
		public override void Load(System.Collections.IDictionary values)
		{
			if (values == null)
			{
				return;
			}
			// Populate this EntityKey
			this.IdSysPesada = (values["IdSysPesada"] != null) ? (long)EntityUtil.ChangeType(values["IdSysPesada"], typeof(long)) : (long)0;
			}
			
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary dictionary = new Hashtable();
			// The key name matches the one Load reads, so a dictionary from here loads back to the
			// same id.
			dictionary.Add("IdSysPesada", this.IdSysPesada);
			return dictionary;
		}
		
		public override string ToString()
		{
			return String.Format("IdSysPesada: {0}{1}", this.IdSysPesada, Environment.NewLine);
		}			
	}
}
