/*
 * Base class for state color sets that apply an IColorProcessor to their own colors, either in
 * place or into a new T.
 */
using GalroNix.Drawing.Colors;
using GalroNix.Drawing.ColorTables;

namespace GalroNix.Windows.Forms.Ribbons
{
	public class StateColorInfo<T> : IColorTable where T : class,new()
	{

        public void Process(IColorProcessor colorProcessor)
        {
            // The double cast requires this instance to actually be a T, as when a subclass passes
            // itself as T; otherwise it throws InvalidCastException.
            this.Generate(colorProcessor, (T)(object)this);
        }

        public T Generate(IColorProcessor colorProcessor)
        {
            // The new T starts with its own field initializers before the overload writes the
            // processed colors into it.
            T colorInfo=new  T();
            return this.Generate(colorProcessor, colorInfo);
        }

        /// <summary>
        /// Returns colorInfo unchanged. Subclasses override this method to write processed copies
        /// of their colors into colorInfo.
        /// </summary>
        public virtual T Generate(IColorProcessor colorProcessor, T colorInfo)
        {
            return colorInfo;
        }
    }
}
