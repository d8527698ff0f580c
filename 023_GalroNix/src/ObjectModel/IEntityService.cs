/*
 * Registers entities and saves them; both calls take untyped objects.
 */
namespace GalroNix.ObjectModel
{
    public interface IEntityService
    {
        void Register(object entity);
        void Save(object entity);
    }
}
