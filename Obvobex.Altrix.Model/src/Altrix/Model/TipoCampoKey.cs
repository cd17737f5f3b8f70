using System;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		TipoCampoKey 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoCampoKey : EntityKeyBase
	{

		#region Member Variables

		TipoCampoBase _entity;
		int _idTipoCampo;

		#endregion
		
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="TipoCampoKey"/> class.
		/// </summary>
        public TipoCampoKey()
        {
        }

        /// <summary>
        ///		Initializes a new instance of the <see cref="TipoCampoKey"/> class.
        /// </summary>
        public TipoCampoKey(TipoCampoBase entity)
        {
            this.Entity = entity;

            if(entity != null)
            {
                this.IdTipoCampo = entity.IdTipoCampo;
            }

        }
		
		/// <summary>
		///		Initializes a new instance of the <see cref="TipoCampoKey"/> class.
		/// </summary>
		public TipoCampoKey(int idTipoCampo)
		{
			this.IdTipoCampo = idTipoCampo;
		}
		#endregion

		#region Public Properties
		
		/// <summary>
		/// 	Gets or sets the Entity
		/// </summary>
		public TipoCampoBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}
		
		/// <summary>
		/// 	Gets or sets the IdTipoCampo property.
		/// </summary>
		public int IdTipoCampo
		{
			get {return _idTipoCampo;}
			set 
			{
				// The new id is written into the owning entity as well, keeping the key and entity
				// ids in step.
				if(this.Entity != null)this.Entity.IdTipoCampo = value;
				_idTipoCampo = value;
			}
		}
		#endregion
		

		#region Method Overrides

		/// <summary>
		/// 	Loads values into this instance from a collection.
		/// </summary>
		public override void Load(IDictionary values)
		{
			
			if(values != null)
			{
				// A missing or null "IdTipoCampo" entry resets the id to 0.
				this.IdTipoCampo = values["IdTipoCampo"] != null ? (int) EntityUtil.ChangeType(values["IdTipoCampo"], typeof(int)) : (int)0;
			}
			
		}

		/// <summary>
		/// 	Converts to dictionary.
		/// </summary>
		public override IDictionary ToDictionary() 
		{
			IDictionary values = new System.Collections.Hashtable();
			values.Add("IdTipoCampo", this.IdTipoCampo);
			return values;
		}

		/// <summary>
		/// 	Converts to string.
		/// </summary>
		public override string ToString()
		{
			return string.Format("IdTipoCampo: {0}{1}", this.IdTipoCampo, Environment.NewLine);
		}

		#endregion

	}
	
}
