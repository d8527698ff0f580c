#region Using Directives

using System.Drawing;

#endregion

namespace GalroNix.Drawing
{
    /// <summary>
    /// Позволяет работать с дробными отступами.
    /// </summary>
    public class PaddingFUtils
    {
        #region Methods: Public

        /// <summary>
        /// Увеличивает область согласно указанному отступу.
        /// </summary>
        /// <param name="bounds">Область.</param>
        /// <param name="padding">Расширение области.</param>
        /// <returns>Область с заданными отступами.</returns>
        public static RectangleF AddPadding(RectangleF bounds, PaddingF padding)
        {
            // FromLTRB builds from edges, so each side moves out on its own: bounds (10,10,100,50)
            // with padding 5,2,3,4 gives left 5, top 8, width 108, height 56.
            return RectangleF.FromLTRB(bounds.Left - padding.Left, bounds.Top - padding.Top, bounds.Right + padding.Right, bounds.Bottom + padding.Bottom);
        }

        /// <summary>
        /// Получает внутреннюю область.
        /// </summary>
        /// <param name="bounds">Внешняя область.</param>
        /// <param name="padding">Смещение.</param>
        /// <returns>Область по смещению.</returns>
        public static RectangleF GetInnerBounds(RectangleF bounds, PaddingF padding)
        {
            // X and Y move by only the left and top values, while width and height shrink by both
            // sides, so the right and bottom edges move in by their own values.
            bounds.X += padding.Left;
            bounds.Y += padding.Top;
            // Nothing clamps the result: padding wider or taller than the bounds leaves a negative
            // width or height.
            bounds.Width -= padding.Horizontal;
            bounds.Height -= padding.Vertical;

            return bounds;
        }

        /// <summary>
        /// Получает размер внутреннего окна.
        /// </summary>
        /// <param name="bounds">Внешний размер окна.</param>
        /// <param name="padding">Отступы.</param>
        /// <returns>Размер внутреннего окна.</returns>
        public static SizeF GetInnerBounds(SizeF bounds, PaddingF padding)
        {
            bounds.Width -= padding.Horizontal;
            bounds.Height -= padding.Vertical;

            return bounds;
        }

        /// <summary>
        /// Получает область, уменьшенную на указанный отступ.
        /// </summary>
        /// <param name="bounds">Область.</param>
        /// <param name="padding">Отступ.</param>
        /// <returns>Уменьшенная область.</returns>
        public static RectangleF GetInnerBounds(RectangleF bounds, int padding)
        {
            bounds.X += padding;
            bounds.Y += padding;
            // The same offset is taken from each side, so the width loses twice it: width 100 with
            // padding 5 becomes 90 at X + 5. A negative offset grows the area.
            bounds.Width -= (padding * 2);
            bounds.Height -= (padding * 2);

            return bounds;
        }

        /// <summary>
        /// Получает внешнюю область.
        /// </summary>
        /// <param name="bounds">Внутренняя область.</param>
        /// <param name="padding">Смещение.</param>
        /// <returns>Область по смещению.</returns>
        public static SizeF GetOutterBounds(SizeF bounds, PaddingF padding)
        {
            bounds.Width += padding.Horizontal;
            bounds.Height += padding.Vertical;

            return bounds;
        }

        /// <summary>
        /// Получает внешнюю область.
        /// </summary>
        /// <param name="bounds">Внутренняя область.</param>
        /// <param name="margin">Смещение.</param>
        /// <returns>Область по смещению.</returns>
        public static RectangleF GetOutterBounds(RectangleF bounds, PaddingF margin)
        {
            // The origin moves back by left and top so the inner area stays at the same place
            // inside the grown one.
            bounds.X -= margin.Left;
            bounds.Y -= margin.Top;
            bounds.Width += margin.Horizontal;
            bounds.Height += margin.Vertical;

            return bounds;
        }

        #endregion
    }
}
