using System;
using System.Collections;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the primary key for <see cref="LineaAdjuntoMailing"/> objects. Can be passed to
	/// <see cref="LineaAdjuntoMailingProviderBase.GetByIdLineaAdjuntoMailing(LineaAdjuntoMailingKey)"/>
	/// in order to obtain the related entity.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaAdjuntoMailingKey : EntityKeyBase
	{
		private LineaAdjuntoMailingBase _entity;
		private int _idLineaAdjuntoMailing;
		
		#region Constructors
		/// <summary>
		/// Creates a new instance of the LineaAdjuntoMailingKey class.
		/// </summary>
		public LineaAdjuntoMailingKey()
		{
		}
		
		/// <summary>
		/// Creates a new instance of the LineaAdjuntoMailingKey class.
		/// </summary>
		public LineaAdjuntoMailingKey(LineaAdjuntoMailingBase entity)
		{
			// Entity is set before the id so that the id assignment below also reaches the entity.
			Entity = entity;
			if (entity != null)
			{
				// With a null entity the id stays 0.
				IdLineaAdjuntoMailing = entity.IdLineaAdjuntoMailing;
			}
		}

		/// <summary>
		/// Creates a new instance of the LineaAdjuntoMailingKey class.
		/// </summary>
		public LineaAdjuntoMailingKey(int _idLineaAdjuntoMailing)
		{
			this.IdLineaAdjuntoMailing = _idLineaAdjuntoMailing;
		}
		#endregion Constructors
		
		#region Public Properties
		/// <summary>
		/// The <see cref="Obvobex.Zennolin.Model.LineaAdjuntoMailingBase"/> instance.
		/// </summary>
		public LineaAdjuntoMailingBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// IdLineaAdjuntoMailing: 
		/// </summary>
		public int IdLineaAdjuntoMailing
		{
			get	{ return _idLineaAdjuntoMailing; }
			set
			{
				// Keeps the linked entity's id equal to the key's id. The entity's setter raises
				// its change events.
				if (Entity != null)
				{
					Entity.IdLineaAdjuntoMailing = value;
				}
				_idLineaAdjuntoMailing = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Loads the key from an IDictionary.
		/// </summary>
		/// <param name="values">An IDictionary that contains the keys and values to load this instance from. May not be null.</param>
		/// <exception cref="ArgumentNullException">When the provided IDictionary is null.</exception>
		#region Load
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
			  // A null dictionary is ignored. A missing or null entry gives 0, and other values
			  // are converted, so "5" becomes 5.
			  IdLineaAdjuntoMailing = values["IdLineaAdjuntoMailing"] != null ? (int)EntityUtil.ChangeType(values["IdLineaAdjuntoMailing"], typeof(int)) : (int)0;
			}

		}
		#endregion
		
		/// <summary>
		/// Converts the value of this instance to a Hashtable.
		/// </summary>
		/// <returns>A Hashtable instance equivalent to the value of this instance.</returns>
		#region ToHashtable
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			// Uses the same name that Load reads.
			map.Add("IdLineaAdjuntoMailing", IdLineaAdjuntoMailing);
			return map;
		}
		#endregion

		/// <summary>
		/// Converts the value of this instance to its equivalent string representation.
		/// </summary>
		/// <returns>A string that represents the value of this instance.</returns>
		#region ToString

		public override string ToString()
		{
			// Ends with a newline, for example "IdLineaAdjuntoMailing: 5" followed by
			// Environment.NewLine.
			return String.Format
			(
				 "IdLineaAdjuntoMailing: {0}{1}"
				,IdLineaAdjuntoMailing
				,Environment.NewLine
			);
		}
		#endregion

		#endregion
	}
}
