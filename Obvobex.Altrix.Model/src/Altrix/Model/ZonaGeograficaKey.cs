using System;
using System.Collections;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Represents the primary key of <see cref="ZonaGeograficaBase"/>,
	///		made up of the key columns of the 'ZonaGeografica' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public partial class ZonaGeograficaKey : EntityKeyBase
	{
		#region Private Members

		private ZonaGeograficaBase _entity;
		private string _idZonaGeografica;
		#endregion
		#region Constructors

		///<summary> 
		/// 	The Default Constructor.
		///</summary>
		public ZonaGeograficaKey()
		{}


		///<summary> 
		/// 	The Constructor that takes an <see cref="ZonaGeograficaBase">ZonaGeograficaBase</see> intance.
		///</summary>
		public ZonaGeograficaKey(ZonaGeograficaBase entity)
		{
			this.Entity = entity;
			// With a null entity or a null Id, the key's Id stays null, but Entity is still bound.
			if (entity != null && entity.IdZonaGeografica!=null) 
				this.IdZonaGeografica = entity.IdZonaGeografica;
		}

		/// <summary> 
		///		Initializes a new instance of the <see cref="ZonaGeograficaKey"/> class.
		/// </summary>
		/// <remarks>Pass the constructor the same data types as the primary key(s).</remarks>
		/// <param name="_idZonaGeografica"></param>
		public ZonaGeograficaKey(string _idZonaGeografica)
		{
			this.IdZonaGeografica = _idZonaGeografica;
		}
		#endregion // End Constructors

		#region Public Properties

		/// <summary>
		/// 	Gets or sets the <see cref="ZonaGeograficaBase">ZonaGeografica</see>.
		/// </summary>
		public ZonaGeograficaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// 	Gets or sets the _idZonaGeografica for this instance.
		/// </summary>
		/// <value>The _idZonaGeografica.</value>
		public string IdZonaGeografica
		{
			get { return _idZonaGeografica; }
			set
			{
				// The value goes into the entity first. The entity setter then sets this key again
				// with the same value, and its equality check ends the loop.
				if (this.Entity != null) this.Entity.IdZonaGeografica = value;
				_idZonaGeografica = value;
			}
		}
		#endregion // End Public Properties
		#region Load Method

		/// <summary>
		/// 	Loads the values from a Dictionary object.
		/// </summary>
		/// <param name="values">A Dictionary object instance.</param>
		public override void Load(IDictionary values)
		{ 
			if(values != null)
			{ 
				// A missing or null entry becomes string.Empty, not null. A null dictionary leaves
				// the key unchanged.
				this.IdZonaGeografica = values["IdZonaGeografica"] != null ? (string)EntityUtil.ChangeType(values["IdZonaGeografica"], typeof(string)) : string.Empty;
			}			
		}
		#endregion

		#region ToDictionary Method

        /// <summary>
	    /// Returns a <see cref="IDictionary"/> instance.
        /// </summary>
        /// <returns></returns>
        public override IDictionary ToDictionary()
        {
            IDictionary dictionary = new Hashtable();

			dictionary.Add("IdZonaGeografica", this.IdZonaGeografica); 
           return dictionary;
        }
		#endregion

		#region ToString Method

		/// <summary>
		/// Returns a value-semantic description of this <see cref="ZonaGeograficaKey"/>.
		/// </summary>
		/// <returns>a value-semantic description of this <see cref="ZonaGeograficaKey"/></returns>
		public override string ToString()
		{
			// Key equality and hashing in EntityKeyBaseCore use this text, so the format decides
			// which keys are equal. A null Id formats the same as an empty one.
			return string.Format("IdZonaGeografica: {0}{1}", 
				this.IdZonaGeografica, Environment.NewLine);
		}
		#endregion End ToString
	} // End of ZonaGeograficaKey 
} // end namespace Obvobex.Altrix.Model
