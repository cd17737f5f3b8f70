using System;
using System.Collections;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

#region Obvobex.Altrix.Model

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// 	A class used to describe the unique keys for <see cref="Subfamilias" />.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class SubfamiliasKey : EntityKeyBase
	{
		#region Variables

		/// <summary>
		/// Entity that owns this key; while set, the key and the entity share the id value.
		/// </summary>
		private SubfamiliasBase _entity;
		private String _idSubFamilia;
		#endregion
	
		#region Constructors

		/// <summary>
		/// 	Creates a new <see cref="SubfamiliasKey"/> instance.
		/// </summary>
		public SubfamiliasKey()
		{
		}


		/// <summary>
		/// 	Creates a new <see cref="SubfamiliasKey"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="SubfamiliasBase"/> which instantiated this key.</param>
		public SubfamiliasKey(SubfamiliasBase entity)
		{
			// Entity is set before the id, so the id assignment writes the same value back to the
			// entity, where it is a no-op.
			this.Entity = entity;
			if (entity != null)
			{ 
				this.IdSubFamilia = entity.IdSubFamilia;
			}
		}
	
		/// <summary>
		/// 	Creates a new <see cref="SubfamiliasKey"/> instance.
		/// </summary>
		/// <param name="_idSubFamilia"></param>
        public SubfamiliasKey(String _idSubFamilia)
		{
			// A key built from a bare id has no entity, so changing its id affects nothing else.
			this.IdSubFamilia = _idSubFamilia;
		}
		#endregion
	
		#region Properties


		/// <summary>
		/// 	Gets or sets the <see cref="SubfamiliasBase"/> which instantiated this key.
		/// </summary>
		public SubfamiliasBase Entity
		{
			get { return _entity; } 
			set { _entity = value; } 
		}


		/// <summary>
		/// 	Gets or sets the IdSubFamilia property.
		/// </summary>
        public String IdSubFamilia
        {
            get { return _idSubFamilia; } 
			set 
			{ 
			    // Writes through to the owning entity; the entity's setter then writes back here,
			    // stopping because the value no longer differs.
			    if (this.Entity != null) 
				    this.Entity.IdSubFamilia = value;
				
			    _idSubFamilia = value;
			}
        }
		#endregion


		#region Methods
		/// <summary>
		/// 	Loads all its children that are marked for autoload.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				IdSubFamilia = ((values["IdSubFamilia"] != null) ? (System.String)EntityUtil.ChangeType(values["IdSubFamilia"], typeof(System.String)) : System.String.Empty);	
		}


		/// <summary>
		/// 	Returns the key as a dictionary.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// Key name matches the column and property name used by Load.
			values.Add("IdSubFamilia", IdSubFamilia);
			return values;
		}


		/// <summary>
		/// 	Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// 	A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			return String.Format("IdSubFamilia: {0}{1}",
				this.IdSubFamilia,
				System.Environment.NewLine);
		}
		#endregion

	}
}
#endregion
