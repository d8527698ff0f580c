using System;

using Mono.Addins;

using GalroNix.Framework;
using GalroNix.Windows;
using GalroNix.Windows.Data;

namespace GalroNix.Addins
{
    /// <summary>
    /// Компонент изображений для расширений
    /// </summary>
    public class ExtensionImageComponent
    {
        /// <summary>
        /// Each component owns its own holder, so every node that owns one caches its image
        /// separately.
        /// </summary>
        private SimpleLazy<System.Drawing.Image> m_Image = new SimpleLazy<System.Drawing.Image>();

        /// <summary>
        /// Путь к изображению
        /// </summary>
        public String ImagePath { get; set; }

        /// <summary>
        /// Получает изображение
        /// </summary>
        /// <param name="node">Элемент расширения</param>
        /// <returns>Изображение</returns>
        public System.Drawing.Image GetImage(ExtensionNode node)
        {
            // The node is needed to resolve ImagePath against the add-in that declared it.
            AddinUtils.LoadImage(node, ImagePath, m_Image);

            return m_Image.Value;
        }
    }
}
