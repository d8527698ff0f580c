namespace GalroNix.WePaint.PresentationCore
{
    /// <summary>
    /// One shape of the shape catalogue, as ShapeCatalog reads it.
    /// </summary>
    public class ShapeDefinition
    {
        public string Name;
        public string Data;
        public bool KeepAspectRatio;
        public bool PreserveSize;
    }
}
