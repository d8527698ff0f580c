namespace App.Rendering
{
    /// <summary>
    /// Base of the renderers that draw the breadcrumb bar.
    /// </summary>
    public abstract class RendererBase
    {
    }
}
