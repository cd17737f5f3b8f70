using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	#region FestivoKey class	
	/// <summary>
	/// The primary key for the <see cref="Festivo"/> object.
	/// </summary>
	[Serializable]

	[CLSCompliant(true)]
	public class FestivoKey : EntityKeyBase
	{
		#region Private Fields
		private FestivoBase _entity;
		private long _idCalendario;
		private DateTime _fecha;
		#endregion

		#region Constructors
        /// <summary>
		/// Constructor
		/// </summary>
		public FestivoKey()
		{}

		/// <summary>
		/// Values are copied from the entity after binding; each setter then writes the same value
		/// back to it, and that write does nothing.
		/// </summary>
		public FestivoKey(FestivoBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.IdCalendario = entity.IdCalendario;
				this.Fecha = entity.Fecha;
			}
		}

		public FestivoKey(long _idCalendario, DateTime _fecha)
		{
			this.IdCalendario = _idCalendario;
			this.Fecha = _fecha;
		}
		#endregion

		#region Public Properties

		public FestivoBase Entity
		{
			set { _entity = value; }
			get { return _entity; }
		}
		
		public long IdCalendario
		{
			get
			{
				return _idCalendario;
			}
			set
			{
				// With a bound entity the write goes to the entity first; the entity's setter then
				// writes into its own key as well.
				if (Entity != null) Entity.IdCalendario = value;
				_idCalendario = value;
			}
		}

		public DateTime Fecha
		{
			get
			{
				return _fecha;
			}
			set
			{
				if (Entity != null) Entity.Fecha = value;
				_fecha = value;
			}
		}
		#endregion

		#region Rules
        
        /// <summary>
        /// Load the key values from the supplied <see cref="IDictionary"/>. This
        /// method is used primarily by the generated classes, but may also
        /// be used by developers.
        /// </summary>
        public override void Load(IDictionary values)
        {
            if(values != null)
            {
				// A missing or null entry resets the part to 0 or DateTime.MinValue rather than
				// keeping the current value.
				IdCalendario = values["IdCalendario"] != null ? (long)EntityUtil.ChangeType(values["IdCalendario"], typeof(long)) : (long)0;
				Fecha = values["Fecha"] != null ? (DateTime)EntityUtil.ChangeType(values["Fecha"], typeof(DateTime)) : DateTime.MinValue;
			}
		}

		/// <summary>
		/// Creates an <see cref="IDictionary"/> that represents the current object key.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			// The keys match the property names, which Load expects.
			IDictionary _values = new Hashtable();
			_values.Add("IdCalendario", IdCalendario);
			_values.Add("Fecha", Fecha);
			return _values;
		}
        #endregion

		#region ToString Method        
        /// <summary>
        /// Get a string representation of this current object.
        /// </summary>
        public override string ToString()
        {
            // Uses the current culture for the date, unlike the entity's ToString.
            return String.Format("IdCalendario: {0}" +
				"{2}Fecha: {1}{2}", 
				IdCalendario, 
				Fecha, 
				System.Environment.NewLine);
        }		
        #endregion
	}
	#endregion

}
