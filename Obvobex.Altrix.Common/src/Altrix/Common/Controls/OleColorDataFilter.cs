/*
 * Infragistics editor data filter that turns integer OLE colors from the bound owner into
 * System.Drawing.Color values for display.
 */
namespace Obvobex.Altrix.Common.Controls
{
    using Infragistics.Win;

    public class OleColorDataFilter : IEditorDataFilter
    {
        object IEditorDataFilter.Convert(EditorDataFilterConvertArgs conversionArgs)
        {
            ConversionDirection direction = conversionArgs.Direction;

            if (direction == ConversionDirection.OwnerToEditor)
            {
                // Null and DBNull pass through unchanged, with Handled left as it was.
                if (conversionArgs.Value == null || conversionArgs.Value is System.DBNull)
                {
                    return conversionArgs.Value;
                }

                if (conversionArgs.Value is System.Drawing.Color)
                {
                    return conversionArgs.Value;
                }

                // Any other value must be a boxed int; anything else makes this cast throw
                // InvalidCastException.
                int oleColor = (int) conversionArgs.Value;
                System.Drawing.Color color = System.Drawing.ColorTranslator.FromOle(oleColor);
                conversionArgs.Handled = true;
                return color;
            }

            // Values going from the editor back to the owner are not converted, so the owner gets
            // the Color unchanged.
            conversionArgs.Handled = false;
            return conversionArgs.Value;
        }
    }
}
