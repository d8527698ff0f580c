/*
 * Describes a cloud drive account: login, logout and registration, user and space details, a root
 * folder with calls to load its folders and children, and create, delete, rename, move and share
 * operations on items.
 */
namespace GalroNix.WeCloud.Domain{public interface ICloudDrive{IStorageFolder RootDirectory{get;}void LoadDirectories();void LoadChildren(IStorageFolder folder);bool IsLoggedIn{get;}void Logout();
void Login(string userName,string password);string UserName{get;}bool UserFree{get;}long SpaceAmount{get;}void CreateDirectory(IStorageFolder parent,string name);void Delete(IStorageItem item);
void Share(IStorageItem item);void Unshare(IStorageItem item);
/// <summary>
/// Upload and Download take a progress callback that receives an int and returns a bool, and
/// implementers define what each value means.
/// </summary>
void Rename(IStorageItem item,string newName);void Move(IStorageItem item,IStorageFolder targetParent);void Upload(IStorageFolder folder,string fileName,System.Func<int,bool>progressCallback);
void Download(IStorageFile file,string destinationPath,System.Func<int,bool>progressCallback);void Register(string userName,string password);
bool SupportRegister{get;}string WebRegisterUrl{get;}}}
