/*
 * Loads add-in images from files resolved against the extension node's add-in. It can return the
 * image directly or store it in a SimpleLazy holder.
 */
using System;
using System.IO;

using Mono.Addins;

using GalroNix.Framework;

namespace GalroNix.Addins
{
    /// <summary>
    /// Утилиты для работы с плагинами
    /// </summary>
    public static class AddinUtils
    {
        /// <summary>
        /// Загрузка изображения 
        /// </summary>
        /// <param name="node">Расширение</param>
        /// <param name="path">Путь к файлу изображения</param>
        /// <returns>Изображение</returns>
        public static System.Drawing.Image LoadImage(ExtensionNode node, String path)
        {
            // A null or empty path, or a resolved file that does not exist, yields null instead of
            // an exception.
            if (!String.IsNullOrEmpty(path))
            {
                var file_path = node.Addin.GetFilePath(path);
                if (File.Exists(file_path))
                {
                    return System.Drawing.Image.FromFile(file_path);
                }
            }

            return null;
        }

        /// <summary>
        /// Loads and assigns Value only when BeginLoad returns true; otherwise the holder is left
        /// as it is.
        /// </summary>
        public static void LoadImage(ExtensionNode node, String path, SimpleLazy<System.Drawing.Image> image)
        {
            if (image.BeginLoad())
            {
                image.Value = LoadImage(node, path);
            }
        }

    }
}
