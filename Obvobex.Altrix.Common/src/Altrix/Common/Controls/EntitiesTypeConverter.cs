/*
 * Offers the EntityBase subtypes as a type picker.
 */
namespace Obvobex.Altrix.Common.Controls
{
    using Obvobex.Altrix.Model;

    public class EntitiesTypeConverter : TypeReferenceConverter<EntityBase>
    {
        public EntitiesTypeConverter()
        {
        }
    }
}
