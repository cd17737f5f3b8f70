using System;
using System.Collections;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents an entity 'Primary Key'.
	/// </summary>
	/// <remarks>
	/// Technically, this is not the PK, it is the unique index defined SQL Server Database
	/// It's basically the PK as far as the CSharp classes are concerned since it defines
	/// uniqueness in the TList*Provider.Get methods and follows the same semantics as a PK.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaCosteIncidenciaKey : EntityKeyBase
	{	
		#region Private members
		/// <summary>
		/// LineaCosteIncidencia entity 
		/// </summary>
		private LineaCosteIncidenciaBase _entity;
		/// <summary>
		/// Defaults to 0, which is also the value Load assigns when the dictionary entry is null.
		/// </summary>
		private long _idLineaCosteIncidencia;
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaCosteIncidenciaKey"/> class.
		/// </summary>
		public LineaCosteIncidenciaKey()
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaCosteIncidenciaKey"/> class.
		/// </summary>
		/// <param name="entity">The LineaCosteIncidencia object.</param>
		public LineaCosteIncidenciaKey(LineaCosteIncidenciaBase entity)
		{
			// The entity is attached before the id is set, so the setter below also writes the id
			// back to that same entity.
			this.Entity = entity;
            if(entity != null)
            {
                // A null entity leaves the id at 0.
                this.IdLineaCosteIncidencia = entity.IdLineaCosteIncidencia;
            }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaCosteIncidenciaKey"/> class.
		/// </summary>
		public LineaCosteIncidenciaKey(long _idLineaCosteIncidencia)
		{
			this.IdLineaCosteIncidencia = _idLineaCosteIncidencia;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the <see cref="LineaCosteIncidenciaBase">Entity</see> instance.
		/// </summary>
		public LineaCosteIncidenciaBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}

		public long IdLineaCosteIncidencia
		{
			get {return this._idLineaCosteIncidencia; }
			set 
			{ 
				// Keeps the attached entity's id in step with the key; writing the key therefore
				// changes the entity as well.
				if(this.Entity != null) this.Entity.IdLineaCosteIncidencia = value;
				this._idLineaCosteIncidencia = value; 
			}
		}
		#endregion
		
		#region Load, ToDictionary and ToString methods

		/// <summary>
		/// Loads the data from the dictionary.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry becomes 0 instead of throwing; other values are
				// converted to long and throw if they cannot be.
				this.IdLineaCosteIncidencia = values["IdLineaCosteIncidencia"] == null ? (long)0 : (long)EntityUtil.ChangeType(values["IdLineaCosteIncidencia"], typeof(long));
			}
		}

		/// <summary>
		/// Converts this key object to a dictionary.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key must match the name that Load reads back.
			values.Add("IdLineaCosteIncidencia", this.IdLineaCosteIncidencia);
			return values;
		}

		/// <summary>
		/// Prints out the contents of this type.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return String.Format("IdLineaCosteIncidencia: {0}{1}",this.IdLineaCosteIncidencia, Environment.NewLine);
		}
		#endregion
	}
}
