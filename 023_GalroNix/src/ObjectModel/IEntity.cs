/*
 * Lets an entity hold, and replace, the IEntityService assigned to it.
 */
namespace GalroNix.ObjectModel
{
    public interface IEntity
    {
        IEntityService Service { get; set; }
    }
}
