/*
 * Shared by files and folders: a name, a parent folder, and a shared flag that is the only
 * settable property.
 */
namespace GalroNix.WeCloud.Domain{public interface IStorageItem{
IStorageFolder Parent{get;}string Name{get;}bool Shared{get;set;}}}
