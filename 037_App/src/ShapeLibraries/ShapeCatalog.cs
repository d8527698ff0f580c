/*
 * Holds the shape library as a LayerGroups of named ShapeGroups, each a list of ShapeDefinitions,
 * loaded from an embedded binary resource when the instance is built. EnsureInstance creates the
 * shared Default instance on demand. A debug-only writer emits the same binary layout that
 * LoadFromStream reads.
 */
using System.IO;
using GalroNix.WePaint.PresentationCore;
using GalroNix.WePaint.Properties;
using GalroNix.Framework;
using System.Diagnostics;
using System;
using App.Groups;
using db;

namespace ShapeLibraries
{
    public class ShapeCatalog : DefaultObject<ShapeCatalog>
    {
        public LayerGroups Shapes;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShapeCatalog"/> class.
        /// </summary>
        public ShapeCatalog()
        {
            this.LoadData();
        }

        private void LoadData()
        {
            // Shapes is only filled while still null, so repeated calls do not reload the
            // resource.
            if (this.Shapes == null)
            {
                this.Shapes = this.LoadFromStream(new MemoryStream(OtherResources.shapes));
            }
        }

        /// <summary>
        /// Forces the default instance to be created, if it hasn't
        /// already.
        /// </summary>
        public static void EnsureInstance()
        {
            ShapeCatalog temp = ShapeCatalog.Default;
        }
        /// <summary>
        /// Conditional("DEBUG") removes calls to this method from builds without the DEBUG symbol.
        /// </summary>
        [Conditional("DEBUG")]
        private void SaveData(string file)
        {
            using (FileStream fs = new FileStream(file, FileMode.OpenOrCreate))
            {
                using (BinaryWriter writer = new BinaryWriter(fs))
                {
                    // Layout: an Int32 group count, then for each group a length-prefixed name and
                    // an Int32 shape count, then for each shape its name and data strings followed
                    // by the KeepAspectRatio and PreserveSize booleans; the order must match
                    // LoadFromStream field for field.
                    writer.Write(this.Shapes.Groups.Count);

                    foreach (ShapeGroup group in this.Shapes.Groups)
                    {
                        writer.Write(group.Name);
                        writer.Write(group.Items.Count);

                        foreach (ShapeDefinition s in group.Items)
                        {
                            writer.Write(s.Name);
                            writer.Write(s.Data);
                            writer.Write(s.KeepAspectRatio);
                            writer.Write(s.PreserveSize);
                        }
                    }
                }
            }
        }
        private LayerGroups LoadFromFile(string file)
        {
            return this.LoadFromStream(File.OpenRead(file));
        }

        private LayerGroups LoadFromStream(Stream stream)
        {
            // Disposing the reader also closes the passed stream, and a stream shorter than its
            // counts promise throws EndOfStreamException instead of returning a partial
            // collection.
            using (BinaryReader reader = new BinaryReader(stream))
            {
                int groupsCount = reader.ReadInt32();
                LayerGroups collection = new LayerGroups();

                for (int g = 0; g < groupsCount; ++g)
                {
                    ShapeGroup group = new ShapeGroup();
                    group.Name = reader.ReadString();
                    int shapesInGroup = reader.ReadInt32();

                    for (int s = 0; s < shapesInGroup; ++s)
                    {
                        ShapeDefinition shape = new ShapeDefinition();

                        shape.Name = reader.ReadString();
                        shape.Data = reader.ReadString();
                        shape.KeepAspectRatio = reader.ReadBoolean();
                        shape.PreserveSize = reader.ReadBoolean();
                        group.Items.Add(shape);
                    }

                    collection.Groups.Add(group);
                }

                return collection;
            }
        }
    }
}
