/*
 * Turns any data source into a tree model. Each factory returns the source itself when it already
 * implements the requested model interface. Otherwise it wraps the source in ReflectionTreeModel,
 * using the IEnumerable constructor for sequences and the object constructor for single objects.
 */
using System.Collections.Generic;
using GalroNix.Windows.Forms.DataBindingServices;
using GalroNix.Windows.Data;
using GalroNix.Data;
using System.Collections;

namespace GalroNix.Windows.Forms
{
    public static class TreeModelUtility
    {
        /// <summary>
        /// A string is IEnumerable too and takes the sequence branch.
        /// </summary>
        public static ISimpleTreeModel CreateSimpleModel(object dataSource)
        {
            if (dataSource is ISimpleTreeModel)
                return dataSource as ISimpleTreeModel;
            else if (dataSource is IEnumerable)
                return new ReflectionTreeModel(dataSource as IEnumerable);
            else
                return new ReflectionTreeModel(dataSource);
        }

        public static ITreeModel CreateModel(object dataSource)
        {
            if (dataSource is ITreeModel)
                return dataSource as ITreeModel;
            else if (dataSource is IEnumerable)
                return new ReflectionTreeModel(dataSource as IEnumerable);
            else
                return new ReflectionTreeModel(dataSource);
        }

        /// <summary>
        /// childrenBindingPath reaches only the ReflectionTreeModel wrappers and is ignored when
        /// the source is already an ITreeModel. A source that IsNull reports as null gives null
        /// rather than a model.
        /// </summary>
        public static ITreeModel CreateModel(object dataSource, ItemBindingInfo childrenBindingPath)
        {
            if (dataSource.IsNull())
                return null;
            else if (dataSource is ITreeModel)
                return dataSource as ITreeModel;
            else if (dataSource is IEnumerable)
                return new ReflectionTreeModel(dataSource as IEnumerable, childrenBindingPath);
            else
                return new ReflectionTreeModel(dataSource, childrenBindingPath);
        }
    }
}
