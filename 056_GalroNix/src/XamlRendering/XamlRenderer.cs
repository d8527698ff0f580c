using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Markup;

namespace XamlRendering
{
    internal class XamlRenderer
    {
        //  Public methods
        public XamlRenderer()
        {
        }

        /// <summary>
        /// Convert Xaml to bmp and write it to file
        /// </summary>
        /// <param name="xamlPath">Path to Xaml file</param>
        /// <param name="outputPath">The output path</param>
        /// <param name="visualElementName">Visual element in xaml file to take for encode. If visualElementName == null or visualElementName == "" root visual element will take for encode</param>
        public bool SaveNamedElementAsPng(string xamlPath, string outputPath, string visualElementName)
        {
            if (!File.Exists(xamlPath))
            {
                return false;
            }

            FileInfo finfo = new FileInfo(outputPath);
            if (!Directory.Exists(finfo.DirectoryName))
            {
                return false;
            }

            try
            {
                // Load xaml file
                FrameworkElement root = LoadXaml(xamlPath);
                // Try to find visual element with given name
                FrameworkElement bmpRoot = GetVisualElementByName(root, visualElementName);
                // Encode and write it to file
                RenderTargetBitmap img = RenderToPngFile(bmpRoot, outputPath);
                if (img != null)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Encode Xaml to png in memory stream
        /// </summary>
        /// <param name="stream">Stream containing the xaml</param>
        public MemoryStream RenderXamlStreamToPng(Stream stream)
        {
            try
            {
                // Parse xaml
                FrameworkElement rootElem = (FrameworkElement)XamlReader.Load(stream);
                // Encode and write it to stream in png format
                return RenderToPngStream(rootElem);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Convert Xaml to bmp and write it to file
        /// </summary>
        /// <param name="xamlPath">Path to Xaml file</param>
        /// <param name="outputPath">The output path</param>
        /// <param name="visualElementName">Visual element in xaml file to take for encode. If visualElementName == null or visualElementName == "" root visual element will take for encode</param>
        /// <param name="resolution">Dots per inch</param>
        public bool SaveNamedElementAsPngAtDpi(string xamlPath, string outputPath, string visualElementName, double resolution)
        {
            if (!File.Exists(xamlPath))
            {
                return false;
            }

            FileInfo finfo = new FileInfo(outputPath);
            if (!Directory.Exists(finfo.DirectoryName))
            {
                return false;
            }

            try
            {
                // Load xaml file
                FrameworkElement root = LoadXaml(xamlPath);
                // Try to find visual element with given name
                FrameworkElement bmpRoot = GetVisualElementByName(root, visualElementName);
                // Encode and write it to file
                RenderTargetBitmap img = RenderToPngFileAtDpi(bmpRoot, outputPath, resolution);
                if (img != null)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Convert Xaml to bitmap source
        /// </summary>
        /// <param name="visualElement">Visual Element</param>
        public RenderTargetBitmap RenderToBitmap(FrameworkElement visualElement)
        {
            try
            {
                // Clone visual element
                FrameworkElement img = (FrameworkElement)CloneElement(visualElement);

                // Setup element
                img.Measure(new Size((int)img.Width, (int)img.Height));
                img.Arrange(new Rect(new Size((int)img.Width, (int)img.Height)));
                RenderTargetBitmap bmp = new RenderTargetBitmap((int)(img.ActualWidth),
                                                                (int)(img.ActualHeight),
                                                                96, 96, PixelFormats.Pbgra32);
                // Encode
                bmp.Render(img);
                return bmp;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Convert Xaml to bmp and write it to file
        /// </summary>
        /// <param name="visualElement">Visual Element</param>
        /// <param name="outputPath">The output path</param>
        public RenderTargetBitmap RenderToPngFile(FrameworkElement visualElement, String outputPath)
        {
            try
            {
                // Clone visual element
                FrameworkElement img = (FrameworkElement)CloneElement(visualElement);

                // Setup element
                img.Measure(new Size((int)img.Width, (int)img.Height));
                img.Arrange(new Rect(new Size((int)img.Width, (int)img.Height)));
                RenderTargetBitmap bmp = new RenderTargetBitmap((int)(img.ActualWidth),
                                                                (int)(img.ActualHeight),
                                                                96, 96, PixelFormats.Pbgra32);
                // Encode
                bmp.Render(img);
                // Rewrite file attributes
                if (File.Exists(outputPath))
                {
                    System.IO.File.SetAttributes(outputPath, FileAttributes.Normal);
                }
                // Write it to file
                outputPath = Path.ChangeExtension(outputPath, Localization.StringTable.GetExtensionString());
                using (FileStream f = new FileStream(outputPath, FileMode.Create))
                {
                    PngBitmapEncoder encoder = new PngBitmapEncoder();
                    encoder.Frames.Add(BitmapFrame.Create(bmp));
                    encoder.Save(f);
                }

                return bmp;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Convert visual element to Png and write it to MemoryStream
        /// </summary>
        /// <param name="visualElement">Visual Element</param>
        public MemoryStream RenderToPngStream(FrameworkElement visualElement)
        {
            try
            {
                // Clone visual element
                FrameworkElement img = (FrameworkElement)CloneElement(visualElement);

                // Setup element
                img.Measure(new Size((int)img.Width, (int)img.Height));
                img.Arrange(new Rect(new Size((int)img.Width, (int)img.Height)));
                RenderTargetBitmap bmp = new RenderTargetBitmap((int)(img.ActualWidth),
                                                                (int)(img.ActualHeight),
                                                                96, 96, PixelFormats.Pbgra32);
                // Encode
                bmp.Render(img);
                // Write it to memory stream
                MemoryStream stream = new MemoryStream();
                PngBitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(bmp));
                encoder.Save(stream);
                stream.Position = 0;

                return stream;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Convert Xaml to bmp and write it to file
        /// </summary>
        /// <param name="visualElement">Visual Element</param>
        /// <param name="outputPath">The output path</param>
        /// <param name="resolution">Dots per inch</param>
        public RenderTargetBitmap RenderToPngFileAtDpi(FrameworkElement visualElement, String outputPath, double resolution)
        {
            if (resolution < 96)
            {
                resolution = 96;
            }
            try
            {
                // Clone visual element
                FrameworkElement img = (FrameworkElement)CloneElement(visualElement);

                // Setup element
                img.Measure(new Size((int)img.Width, (int)img.Height));
                img.Arrange(new Rect(new Size((int)img.Width, (int)img.Height)));
                RenderTargetBitmap bmp = null;
                // Convert resolution
                int Dpix = (int)((resolution / 96) * img.ActualWidth);
                int Dpiy = (int)((resolution / 96) * img.ActualHeight);
                bmp = new RenderTargetBitmap(Dpix,
                                             Dpiy,
                                             resolution, resolution, PixelFormats.Pbgra32);
                // Encode
                bmp.Render(img);
                // Rewrite file attributes
                if (File.Exists(outputPath))
                {
                    System.IO.File.SetAttributes(outputPath, FileAttributes.Normal);
                }
                // Write it to file
                outputPath = Path.ChangeExtension(outputPath, Localization.StringTable.GetExtensionString());
                using (FileStream f = new FileStream(outputPath, FileMode.Create))
                {
                    PngBitmapEncoder encoder = new PngBitmapEncoder();
                    encoder.Frames.Add(BitmapFrame.Create(bmp));
                    encoder.Save(f);
                }

                return bmp;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Write visual element to Xaml file (Serialize visual element to Xaml file)
        /// </summary>
        /// <param name="visualElement">Visual Element</param>
        /// <param name="xamlPath">The path to xaml file</param>
        /// <returns>True, if element is successful serialized and False, if element is failed to serialize</returns>
        public bool SaveXamlToFile(object visualElement, String xamlPath)
        {
            try
            {
                using (FileStream f = new FileStream(xamlPath, FileMode.Create))
                {
                    XamlWriter.Save(visualElement, f);
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        // Private methods
        /// <summary>
        /// Load Xaml file and try to parse them
        /// </summary>
        /// <param name="xamlPath">Path to xaml file</param>
        /// <returns>If file is successful parsed - return FrameworkElement, containing root visual element in this file. Else - return null</returns>
        private FrameworkElement LoadXaml(string xamlPath)
        {
            try
            {
                using (FileStream fs = new FileStream(xamlPath, FileMode.Open))
                {
                    FrameworkElement root = (FrameworkElement)XamlReader.Load(fs);
                    return root;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Find visual element with given name in the given visual element
        /// </summary>
        /// <param name="root">The element to search in</param>
        /// <param name="visualElementName">The name of the element to search</param>
        /// <returns>Found visual element or null, if element is not found</returns>
        private FrameworkElement GetVisualElementByName(FrameworkElement root, String visualElementName)
        {
            if (String.IsNullOrEmpty(visualElementName))
            {
                return root;
            }
            return (FrameworkElement)(root.FindName(visualElementName));
        }

        /// <summary>
        /// Clone visual element
        /// </summary>
        /// <param name="elem">The element to clone</param>
        /// <returns>Cloned element</returns>
        private object CloneElement(object elem)
        {
            try
            {
                string sXml = System.Windows.Markup.XamlWriter.Save(elem);
                return System.Windows.Markup.XamlReader.Parse(sXml);
            }
            catch
            {
                return null;
            }
        }
    }
}
