using System.Collections.Generic;
using GalroNix.WePaint.PresentationCore;

namespace db
{
    /// <summary>
    /// A named group of the shape catalogue.
    /// </summary>
    public class ShapeGroup
    {
        public string Name;
        public List<ShapeDefinition> Items = new List<ShapeDefinition>();
    }
}
