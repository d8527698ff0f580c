/*
 * A storage item that adds a read-only size, held as a 64-bit long.
 */
namespace GalroNix.WeCloud.Domain{
public interface IStorageFile:IStorageItem{
long Size{get;}}}
