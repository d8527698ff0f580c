/*
 * Describes a folder's contents as non-generic sequences: all children, and files and subfolders
 * listed separately.
 */
namespace GalroNix.WeCloud.Domain{using System.Collections;public interface IStorageFolder:IStorageItem{
IEnumerable Children{get;}
IEnumerable Files{get;}
IEnumerable Directories{get;}}}
