/*
 * Exposes a nullable check state, so null is available as a third state beside true and false.
 */
namespace GalroNix.Framework.ComponentModel
{
    public interface ITriStateCheckable
    {
        bool? IsChecked { get; set; }
    }
}
