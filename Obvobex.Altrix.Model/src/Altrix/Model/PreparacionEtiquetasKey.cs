using System;
using System.Collections;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Encapsulates the 'PreparacionEtiquetas' table
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class PreparacionEtiquetasKey : EntityKeyBase
	{	
		#region Private Member Variables
		/// <summary>
		/// When set, the key writes Matricula straight through to this entity.
		/// </summary>
		private PreparacionEtiquetasBase _entity;
		private string _matricula;
		#endregion
		
		/// <summary>
		/// Creates a new <see cref="PreparacionEtiquetasKey"/> instance.
		/// </summary>
		public PreparacionEtiquetasKey()
		{}
		/// <summary>
		/// Creates a new <see cref="PreparacionEtiquetasKey"/> instance.
		/// </summary>
		public PreparacionEtiquetasKey(PreparacionEtiquetasBase entity)
		{
			// Entity is assigned first so that setting Matricula below also writes the value back
			// to the entity, which already holds it.
			this.Entity = entity;
			
			if ( entity != null )
			{
				this.Matricula = entity.Matricula;
			}
		}
		/// <summary>
		/// Creates a new <see cref="PreparacionEtiquetasKey"/> instance.
		/// </summary>
		public PreparacionEtiquetasKey(string _matricula)
		{
			this.Matricula = _matricula;	
		}		

		#region Properties
		
		///<summary>
		/// Entity that this key belongs to.
		///</summary>
		public PreparacionEtiquetasBase Entity
		{
			get { return _entity; }
			set	{ _entity = value; }
		}
		
		///<summary>
		/// The '<c>Matricula</c>' column's current value.
		/// </summary>
		public string Matricula
		{
			get { return _matricula; }
			// Writes to the owning entity before the local field, so the key and the entity stay
			// in step.
			set
			{
				if (Entity != null)
					Entity.Matricula = value;
							
				_matricula = value;
			}
		}
		
		#endregion

		/// <summary>
		/// Loads values from a <see cref="IDictionary" /> using known key values.
		/// </summary>
		/// <param name="values">The <see cref="IDictionary" /> containing the new values to load.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null Matricula entry loads as an empty string, not null.
				Matricula = values["Matricula"] == null ? String.Empty : (string)EntityUtil.ChangeType(values["Matricula"], typeof(string));
			}
		}
		/// <summary>
		/// Converts this Key instance to an <see cref="IDictionary" />
		/// </summary>
		/// <returns>The Dictionary representing this key.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary dict = new System.Collections.Hashtable();
			
			// The dictionary key name must match the one read by Load so a key survives a round
			// trip.
			dict.Add("Matricula", Matricula);
			
			return dict;
		}

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.</returns>
		public override string ToString()
		{
			return String.Format("Matricula: {0}{1}",this.Matricula,System.Environment.NewLine);
		}
	} // End Class
} // End Namespace
