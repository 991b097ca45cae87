namespace KLM
{
    /// <summary>
    /// The canvas that holds the 8-colour swatch of the single colour view, with its glows and
    /// shadows.
    /// </summary>
    public class _ColorSwatchControl : System.Windows.Controls.Canvas
    {
    }
}
