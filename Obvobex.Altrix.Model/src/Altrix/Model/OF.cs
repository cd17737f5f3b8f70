using System;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Business logic layer for a <see cref="OF"/>.
	/// </summary>
	[Serializable()]
	[CLSCompliantAttribute(true)]
	public class OF :
#region TypeBuilderInheritance
		OFBase, IDocument, IDocumentId
#endregion
	{
		private TList<ItemsDelegacion> _itemsDelegacionCollection;
		private TList<SilosAlternativos> _silosAlternativosCollectionGetByIdTabla;

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public OF()
		{ }


		#endregion

		/// <summary>
		/// 	Add validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			base.AddValidationRules();
			// An OF fails validation unless IdLote holds a non-empty string, on top of every rule
			// the base class adds.
			ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("IdLote"));
		}

		#region Document Members

		/// <summary>
		/// Document name
		/// </summary>
		public string Name
		{
			get { return string.Format("Orden Fabricación {0}", IdOF); }
			// Assignments are ignored; the name is always rebuilt from IdOF.
			set { }
		}

		public bool Closed
		{
			// Only EstadoOF equal to 2 counts as closed. Every other state reads as open.
			get { return EstadoOF == 2; }
			// The setter discards the value, so Closed always reflects EstadoOF.
			set { }
		}

		/// <summary>
		/// Always return null because there are no items.
		/// </summary>
		public System.Collections.IList Items
		{
			// Callers must handle a null Items list rather than expect an empty one.
			get { return null; }
		}

		#endregion

#region TypeBuilder

        /// <summary>
		///	Represents a collection of ItemsDelegacion objects.
		/// </summary>
		/// <remarks>
		/// This property represents a one-to-many relationship.
		/// Use the <see cref="TList{ItemsDelegacion}"/> instead of a <see cref="System.Collections.Generic.List{ItemsDelegacion}"/>
		/// for better performance.
		/// </remarks>
		/// <value>The collection of ItemsDelegacion objects.</value>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<ItemsDelegacion> ItemsDelegacionCollection
		{
			get
			{
				// This stays null until a caller assigns it; nothing here creates the list.
				return _itemsDelegacionCollection;
			}
			set
			{
				_itemsDelegacionCollection = value;
			}
		}
        #endregion End TypeBuilder

	#region IDocument Members

		/// <summary>
		/// Document id.
		/// </summary>
		public string IdDocument
		{
			get { return IdOF.ToString(); }
			// The setter ignores writes; the document id always mirrors IdOF.
			set { }
		}

		/// <summary>
		/// Document type.
		/// </summary>
		public string DocType
		{
			// The document type is fixed, so every OF reports "OF" whatever its data.
			get { return "OF"; }
		}

		#endregion

		#region Navigation Property Overrides
		
		/// <summary>
		///	Represents a collection of LineaOF objects.
		/// </summary>
		/// <remarks>
		/// This property represents a one-to-many relationship.
		/// Use the <see cref="TList{LineaOF}"/> instead of a <see cref="System.Collections.Generic.List{LineaOF}"/>
		/// for better performance.
		/// </remarks>
		/// <value>The collection of LineaOF objects.</value>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public override TList<LineaOF> LineaOFCollectionGetByIdOF
		{
			get
			{
				// The override only forwards to the base collection, but it makes the property
				// bindable where ItemsDelegacionCollection and
				// SilosAlternativosCollectionGetByIdTabla are not.
				return base.LineaOFCollectionGetByIdOF;
			}
			set
			{
				base.LineaOFCollectionGetByIdOF = value;
			}
		}
		#endregion Navigation Property Overrides

  		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<SilosAlternativos> SilosAlternativosCollectionGetByIdTabla
  		{
			get
			{
				// Like ItemsDelegacionCollection, this stays null until a caller assigns it.
				return _silosAlternativosCollectionGetByIdTabla;
			}
			set
			{
				_silosAlternativosCollectionGetByIdTabla = value;
			}
		}
	}
} // end namespace
