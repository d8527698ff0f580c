namespace App.Storage.Folders{using System.Collections;using App.Storage.Items;public interface IStorageFolder:IStorageItem{
/// <summary>
/// These are non-generic sequences, so callers must cast each element themselves.
/// </summary>
IEnumerable Children{get;}
IEnumerable Files{get;}
IEnumerable Directories{get;}}}
