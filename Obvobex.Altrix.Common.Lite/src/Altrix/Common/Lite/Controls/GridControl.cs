namespace Obvobex.Altrix.Common.Lite.Controls
{
}
