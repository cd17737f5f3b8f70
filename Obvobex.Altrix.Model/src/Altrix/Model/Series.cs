namespace Obvobex.Altrix.Model
{
   using System;

   using Obvobex.Altrix.Model;

   /// <summary>
   /// Represents a collection of Serie instances.
   /// </summary>
   [Serializable]
   [CLSCompliant(true)]
   public class Series : SeriesBase {

      /// <summary>
      /// Initializes a new instance of the Series class.
      /// </summary>
      public Series() {}

    } // End of Series class

} // End of namespace
