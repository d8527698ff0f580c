using System;
using System.ComponentModel;

namespace GalroNix.Windows.Visual
{
    /// <summary>
    /// Says which renderer draws a consumer: TRenderer is the kind of renderer the consumer
    /// calls, TDefault the one created when none was given.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class RenderInfo<TDefault, TRenderer> : IRenderInfo
        where TDefault : TRenderer, new()
        where TRenderer : class
    {
        private TRenderer renderer;

        public string Key { get; set; }

        public RenderLifestyle Lifestyle { get; set; }

        [Browsable(false)]
        public object Consumer { get; set; }

        public Type RendererType
        {
            get { return renderer == null ? typeof(TDefault) : renderer.GetType(); }
        }

        public Type ConsumerType
        {
            get { return Consumer == null ? null : Consumer.GetType(); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TRenderer Renderer
        {
            get
            {
                if (renderer == null)
                {
                    renderer = new TDefault();
                }
                return renderer;
            }
            set { renderer = value; }
        }
    }
}
