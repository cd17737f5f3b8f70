using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Data.SqlClient;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	#region ParametroParteOFComparer
	
	/// <summary>
	///  Comparidor de propiedades de la entidad <c>ParametroParteOF</c>
	/// </summary>
	public class ParametroParteOFComparer : System.Collections.Generic.IComparer<ParametroParteOF>
	{
		private ParametroParteOFColumn whichComparison;

		/// <summary>
		/// Inicializar una nueva instancia de la clase <see cref="ParametroParteOFComparer"/> clase.
		/// </summary>
		public ParametroParteOFComparer()
		{
			this.whichComparison = (ParametroParteOFColumn)Enum.GetValues(typeof(ParametroParteOFColumn)).GetValue(0);
		}

		/// <summary>
		/// Inicializar una nueva instancia de la clase <see cref="ParametroParteOFComparer"/> clase.
		/// </summary>
		/// <param name="column">The column.</param>
		public ParametroParteOFComparer(ParametroParteOFColumn column)
		{
			this.whichComparison = column;
		}


		#region IComparer<ParametroParteOF> Members
		/// <summary>
		/// Comparar instancias de dos objetos <c>ParametroParteOF</c> y devolver un número entero que indica si uno es menor, igual o mayor que el otro.
		/// </summary>
		/// <param name="a">Primer objeto para comparar.</param>
		/// <param name="b">Segundo objecto para comparar.</param>
		/// <returns>A signed integer that indicates the relative values of a and b.</returns>
		public bool Equals(ParametroParteOF a, ParametroParteOF b)
		{
			// Equality means equal in the chosen column only, so two different parameters with the
			// same value in that column count as equal here.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Devuelve un valor hash para el objeto especificado
		/// </summary>
		/// <param name="entity">de la entidad.</param>
		/// <returns>Hash Code</returns>
		public int GetHashCode(ParametroParteOF entity)
		{
			// The hash comes from the whole entity and not from the compared column, so values
			// that Equals treats as equal can still hash differently.
			return entity.GetHashCode();
		}
			
		/// <summary>
		/// Comparar dos instancias de <c>ParametroParteOF</c> y devolver un número entero que indica si una es menor, igual o mayor que la otra.
		/// </summary>
		/// <param name="a">Primer objeto para comparar.</param>
		/// <param name="b">Segundo objecto para comparar.</param>
		/// <returns>A signed integer that indicates the relative values of a and b.</returns>
		public int Compare(ParametroParteOF a, ParametroParteOF b)
		{
			// The column enum name is passed as the property name to compare, so each
			// ParametroParteOFColumn member has to match a property of ParametroParteOF. A
			// comparer built with the parameterless constructor compares by the enum's first (lowest)
			// defined member.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		#endregion
		
		/// <summary>
		///  Comparar columna de Enum
		/// </summary>
		public ParametroParteOFColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion
	
	#region ParametroParteOFKey
	/// <summary>
	///		Member de la clase <see cref="ParametroParteOFKey"/> que sirve como clave principal.		
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class ParametroParteOFKey : EntityKeyBase
	{
		private ParametroParteOFBase _entity;
		private int _idParametroParteOF;

		/// <summary>
		/// Inicializar una nueva instancia de la clase <see cref="ParametroParteOFKey"/> clase.
		/// </summary>
		public ParametroParteOFKey()
		{
		}

		/// <summary>
		/// Inicializar una nueva instancia de la clase <see cref="ParametroParteOFKey"/> clase.
		/// </summary>
		/// <param name="entity">de la entidad.</param>
		public ParametroParteOFKey(ParametroParteOFBase entity)
		{
			// The entity is assigned before the id, so that the IdParametroParteOF setter also
			// writes the id back to the same entity; with a null entity the key stays at 0.
			this.Entity = entity;

			if (entity != null)
			{
				this.IdParametroParteOF = entity.IdParametroParteOF;
			}
		}

		/// <summary>
		/// Inicializar una nueva instancia de la clase <see cref="ParametroParteOFKey"/> clase.
		/// </summary>
		/// <param name="_idParametroParteOF">Valor de la clave.</param>
		public ParametroParteOFKey(int _idParametroParteOF)
		{
			this.IdParametroParteOF = _idParametroParteOF;
		}

		/// <summary>
		///	Recuperar o establecer la entidad asociada.
		/// </summary>
		public ParametroParteOFBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		///	Recuperar o establecer el valor IdParametroParteOF.
		/// </summary>
		public int IdParametroParteOF
		{
			get { return _idParametroParteOF; }
			// When an entity is attached, the new value is pushed to the entity first, so the key
			// and the entity keep the same IdParametroParteOF.
			set
			{
				if (this.Entity != null)
					this.Entity.IdParametroParteOF = value;

				_idParametroParteOF = value;
			}
		}

		/// <summary>
		/// Leer los valores de la clave del diccionario indicado.
		/// </summary>
		/// <param name="values">Diccionario de valores.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads the key as 0 instead of failing; a value present
				// but of another type is converted to int through EntityUtil.ChangeType.
				IdParametroParteOF = (values["IdParametroParteOF"] != null) ? (int) EntityUtil.ChangeType(values["IdParametroParteOF"], typeof(int)) : (int)0;
			}
		}

		/// <summary>
		/// Devolver los valores de la clave en un diccionario.
		/// </summary>
		/// <returns>Diccionario de valores.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdParametroParteOF", IdParametroParteOF);
			return values;
		}

		/// <summary>
		/// Devolver la representación en texto de la clave.
		/// </summary>
		/// <returns>Texto de la clave.</returns>
		public override string ToString()
		{
			return String.Format("IdParametroParteOF: {0}{1}",
								IdParametroParteOF,
								System.Environment.NewLine);
		}
	}
	#endregion

    [System.Serializable]
    [System.CLSCompliant(true)]
    public class Incidencia : IncidenciaBase, IDocument, IDocumentId
    {	
		#region Constructors

		/// <summary>
		/// Inicialice una nueva instancia de la clase <see cref="Incidencia"/> class.
		/// </summary>
		public Incidencia() : base() 
		{}


		#endregion Constructors

		/// <summary>
		/// 	Check the data validation rules on the current entity instance against the property values contained within it, 
		/// 	then adds the rules to be checked when the Validate method is called.
		/// </summary>
		protected override void AddValidationRules()
		{
			base.AddValidationRules();
			
			//Resumen No puede ser nulo
			this.ValidationRules.AddRule(CommonRules.StringRequired, IncidenciaColumn.ResumenIncidencia.ToString());			
		}

        #region Extened Properties
        [BindableAttribute(true)]
        public override TList<LineaIncidencia> LineaIncidenciaCollection
        {
            get { return base.LineaIncidenciaCollection; }
            set { base.LineaIncidenciaCollection = value; }
        }

        #endregion
		#region IDocument Members
		public string Name
		{
			// The name is built from the document id, for example "Incidencia 15" for IdIncidencia
			// 15; assigning the name has no effect.
			get { return string.Format("Incidencia {0}", IdDocument); }
			set { }
		}

		public bool Closed
		{
			// Closed is derived from EstadoIncidencia alone: only state 4 reads as closed, and
			// every other state reads as open.
			get { return this.EstadoIncidencia == 4; }
			// Reopening always writes state 2 rather than restoring the previous state, so a
			// closed and then reopened incident loses the open state it had before closing.
			set { this.EstadoIncidencia = value ? 4 : 2; }
		}

		public System.Collections.IList Items 
		{
			// The document items are the incident lines, returned as the same collection object
			// exposed by LineaIncidenciaCollection.
			get { return this.LineaIncidenciaCollection; }
		}
		#endregion
        
        #region DataSource Methods
        
        #region ItemsDelegacionCollection	
		
		/// <summary>
		/// 	Almacena la colección de <see cref="ItemsDelegacionCollection"/> para este <see cref="Incidencia"/> instance.
		/// </summary>
		private TList<ItemsDelegacion> _itemsDelegacionCollection;
		
		/// <summary>
		/// 	Recuperar o establecer la colección de <see cref="ItemsDelegacionCollection"/> asociados al objeto actual <see cref="Incidencia"/> .
		/// </summary>
		[BindableAttribute(false)]
		public virtual TList<ItemsDelegacion> ItemsDelegacionCollection
		{
			get { return _itemsDelegacionCollection; }
			set { _itemsDelegacionCollection = value; }
		}
		#endregion
		
		#endregion		
		
		#region IDocumentId Members

		public string IdDocument
		{
			// The document id is IdIncidencia as text; assigning a value is ignored, so the id can
			// only change through IdIncidencia.
			get { return IdIncidencia.ToString(); }
			set { }
		}

		public string DocType
		{
			// Fixed two-letter document type code for incidents.
			get { return "IN"; }
		}

		#endregion
    }

    public sealed class RiesgoIncidencia
    {
        /// <summary>
        /// Risk codes stored as one-letter strings.
        /// </summary>
        public const string Potencial = "P";
        public const string Real = "R";
    }

}
