/*
 * Extends the base line with a required check on IdUnidadBase and maps its fields onto the
 * document-item interfaces. The item id comes from IdLineaParteOT, the document id is IdParteOT as
 * text, the type code is fixed, and Precio reads and writes PrecioCoste. IdTipoTratamiento and
 * ValorLectura are plain bindable properties with their own backing fields.
 */
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
  [Serializable()]
  [CLSCompliant(true)]
	public class LineaParteOTM : LineaParteOTMBase, IDocumentItem, IDocumentId, IItemLineDocument
  {
      protected override void AddValidationRules()
      {
          // Calling the base first keeps the rules it registers, and the rule below is added
          // alongside them.
          base.AddValidationRules();

          // Aqui añadiríamos el evento para la validación del objeto.
          ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
      }

      #region Constructors
      public LineaParteOTM() 
      {}
      #endregion

      public long IdDocumentItem
      {
          get
          {
              return IdLineaParteOT;
          }
      }
      public string IdDocument
      {
          get
          {
              // A numeric id such as 42 becomes the string "42".
              return IdParteOT.ToString();
          }
          // Assignments are discarded, so the getter always derives the value from IdParteOT.
          set { }
      }

      /// <summary>
      /// Every instance reports this same fixed code.
      /// </summary>
      public string DocType { get { return "PM"; } }

      public decimal Precio
      {
          get { return PrecioCoste; }
          // Both names share one store, so Precio and PrecioCoste always read the same value.
          set { PrecioCoste = value; }
      }

      #region Metodos

     
      private int idTipoTratamiento;
      /// <summary>
      /// Identificador del tipo de tratamiento de la tarifa
      /// </summary>
      [System.ComponentModel.Bindable(true)]
      public int IdTipoTratamiento
      {
          get { return idTipoTratamiento; }
          set { idTipoTratamiento = value; }
      }

      private object valorLectura;
      /// <summary>
      /// Valor de lectura al aplicar la regla a la tarifa
      /// </summary>
      [System.ComponentModel.Bindable(true)]
      [System.ComponentModel.DefaultValue(null)]
      public object ValorLectura
      {
          get { return valorLectura; }
          set { valorLectura = value; }
      }

      #endregion
  }
}
