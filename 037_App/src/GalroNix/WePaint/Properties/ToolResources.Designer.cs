namespace GalroNix.WePaint.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class ToolResources {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ToolResources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GalroNix.WePaint.Properties.ToolResources", typeof(ToolResources).Assembly);
                    resourceMan = temp;
                }

                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }

            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap Art_Brush_16 {
            get {
                object obj = ResourceManager.GetObject("Art-Brush-16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Art_Brush_32 {
            get {
                object obj = ResourceManager.GetObject("Art-Brush-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string ArtBrushName {
            get {
                return ResourceManager.GetString("ArtBrushName", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Clone_Stamp_16 {
            get {
                object obj = ResourceManager.GetObject("Clone_Stamp-16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Clone_Stamp_32 {
            get {
                object obj = ResourceManager.GetObject("Clone_Stamp-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Color_Picker_128 {
            get {
                object obj = ResourceManager.GetObject("Color_Picker-128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Color_Picker_16 {
            get {
                object obj = ResourceManager.GetObject("Color_Picker-16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Color_Picker_32 {
            get {
                object obj = ResourceManager.GetObject("Color_Picker-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string CustomShapeToolHelp {
            get {
                return ResourceManager.GetString("CustomShapeToolHelp", resourceCulture);
            }
        }

        internal static string CustomShapeToolName {
            get {
                return ResourceManager.GetString("CustomShapeToolName", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Draw_Curve_16 {
            get {
                object obj = ResourceManager.GetObject("Draw_Curve-16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Draw_Curve_32 {
            get {
                object obj = ResourceManager.GetObject("Draw_Curve-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Draw_CustomShape_16 {
            get {
                object obj = ResourceManager.GetObject("Draw_CustomShape-16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Draw_CustomShape_32 {
            get {
                object obj = ResourceManager.GetObject("Draw_CustomShape-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Draw_Ellipse_16 {
            get {
                object obj = ResourceManager.GetObject("Draw_Ellipse-16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Draw_Ellipse_32 {
            get {
                object obj = ResourceManager.GetObject("Draw_Ellipse-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Draw_FreeFormShape_16 {
            get {
                object obj = ResourceManager.GetObject("Draw_FreeFormShape-16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Draw_FreeFormShape_32 {
            get {
                object obj = ResourceManager.GetObject("Draw_FreeFormShape-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Draw_Rectangle_16 {
            get {
                object obj = ResourceManager.GetObject("Draw_Rectangle-16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Draw_Rectangle_32 {
            get {
                object obj = ResourceManager.GetObject("Draw_Rectangle-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Draw_RoundRectangle_16 {
            get {
                object obj = ResourceManager.GetObject("Draw_RoundRectangle-16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Draw_RoundRectangle_32 {
            get {
                object obj = ResourceManager.GetObject("Draw_RoundRectangle-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Eraser_16 {
            get {
                object obj = ResourceManager.GetObject("Eraser-16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Eraser_32 {
            get {
                object obj = ResourceManager.GetObject("Eraser-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Gradient_16 {
            get {
                object obj = ResourceManager.GetObject("Gradient-16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Gradient_32 {
            get {
                object obj = ResourceManager.GetObject("Gradient-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PaintBrush_16 {
            get {
                object obj = ResourceManager.GetObject("PaintBrush-16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PaintBrush_32 {
            get {
                object obj = ResourceManager.GetObject("PaintBrush-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PaintBucket_16 {
            get {
                object obj = ResourceManager.GetObject("PaintBucket-16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PaintBucket_32 {
            get {
                object obj = ResourceManager.GetObject("PaintBucket-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Pan_16 {
            get {
                object obj = ResourceManager.GetObject("Pan-16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Pan_32 {
            get {
                object obj = ResourceManager.GetObject("Pan-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Pencil_16 {
            get {
                object obj = ResourceManager.GetObject("Pencil-16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Pencil_32 {
            get {
                object obj = ResourceManager.GetObject("Pencil-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Text_16 {
            get {
                object obj = ResourceManager.GetObject("Text-16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Text_32 {
            get {
                object obj = ResourceManager.GetObject("Text-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zoom_Selection_16 {
            get {
                object obj = ResourceManager.GetObject("Zoom_Selection-16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zoom_Selection_32 {
            get {
                object obj = ResourceManager.GetObject("Zoom_Selection-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
