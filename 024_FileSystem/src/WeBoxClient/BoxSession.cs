using System;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Xml;
using GalroNix.WeBoxNet.Domain;
using GalroNix.WeBoxNet.Domain.Properties;

namespace WeBoxClient
{
    /// <summary> Сессия работы с сервисом.
    /// </summary>
    public class BoxSession : IStorageProvider
    {
        #region Singleton

        /// <summary> Единственный экземпляр класса BoxSession.
        /// </summary>
        private static BoxSession current;

        /// <summary> Конструктор без параметров
        /// </summary>
        private BoxSession()
        {
            // Starts with an empty UserAccount rather than null, so IsLoggedIn can be evaluated
            // before any sign-in.
            downloadUrl = string.Empty;
            downloadPath = string.Empty;
            user = new UserAccount();
            // A null proxy is passed on to every request as is; SetProxy must be called before a
            // request for it to take effect.
            proxy = null;
        }

        /// <summary> Получить единственный экземпляр класса.
        /// </summary>
        public static BoxSession Current { get { return current; } }

        /// <summary> Конструктор статического класса
        /// </summary>
        static BoxSession()
        {
            // The type initializer creates the only instance, so Current is never null and every
            // caller shares one user, proxy and download/upload state.
            current = new BoxSession();
        }
        #endregion

        /// <summary> Текущий пользователь
        /// </summary>
        private UserAccount user;

        /// <summary> Текущий прокси
        /// </summary>
        private IWebProxy proxy;

        /// <summary> Поток загрузки файла с сервера
        /// </summary>
        private System.Threading.Thread downloadThread;

        /// <summary> Поток получения данных с сервера
        /// </summary>
        private Stream downloadStream;

        /// <summary> Поток записи в файл
        /// </summary>
        private FileStream fileStream;

        /// <summary> Запрос на загрузку файла
        /// </summary>
        private HttpWebRequest httpRequest;

        /// <summary> Ответ на запрос загрузки файла
        /// </summary>
        private HttpWebResponse httpResponse;

        /// <summary> Адрес загружаемого файла
        /// </summary>
        private string downloadUrl;

        /// <summary> Путь сохранения загружаемого файла
        /// </summary>
        private string downloadPath;

        /// <summary> Поток выгрузки файла на сервер
        /// </summary>
        private System.Threading.Thread uploadThread;

        /// <summary> Путь к выгружаемому файлу
        /// </summary>
        private string uploadFilePath;

        /// <summary> Папка назначения выгружаемого файла
        /// </summary>
        private FolderItem uploadFolder;

        /// <summary> Пользователь
        /// </summary>
        public UserAccount User { get { return user; } }

        /// <summary> Текущий прокси
        /// </summary>
        /// <returns>Прокси</returns>
        public IWebProxy GetProxy()
        {
            return proxy;
        }

        /// <summary> Задать текущий прокси
        /// </summary>
        /// <param name="value">Прокси</param>
        public void SetProxy(IWebProxy value)
        {
            proxy = value;
        }

        /// <summary> Войти в систему
        /// </summary>
        /// <param name="email">E-mail</param>
        /// <param name="password">Пароль</param>
        public void Login(string email, string password)
        {
            try
            {
                if (String.IsNullOrEmpty(email) || String.IsNullOrEmpty(password)) throw new BoxException("Email or password is empty");

                string xmlRequest = string.Format(Resources.LoginRequest, email, password);

                RaiseRequestStarting();
                ApiRequest request = new ApiRequest(Resources.BoxAPILoginUrl, GetProxy());
                request.SetContentType("text/xml; encoding='utf-8'");
                // Every API call sends the XML body through XmlHelper.Encrypt before posting it.
                request.SetContentValue(XmlHelper.Encrypt(xmlRequest));

                XmlDocument xml = request.GetResponce();

                // The status string is compared after lower-casing, so the server's case does not
                // matter.
                if (XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower() == "success")
                {
                    // A fresh UserAccount replaces the old one only after success, so a failed
                    // sign-in keeps the previous session.
                    user = new UserAccount();
                    user.AuthToken = XmlHelper.CheckStatus(xml.SelectSingleNode("response/authenticateUser/authToken"));
                    user.Expires = XmlHelper.CheckIntStatus(xml.SelectSingleNode("response/authenticateUser/expires"));
                    user.Email = XmlHelper.CheckStatus(xml.SelectSingleNode("response/authenticateUser/email"));
                    user.Free = XmlHelper.CheckBoolStatus(xml.SelectSingleNode("response/authenticateUser/free"));
                    user.Login = XmlHelper.CheckStatus(xml.SelectSingleNode("response/authenticateUser/login"));
                    user.SpaceAmount = XmlHelper.CheckLongStatus(xml.SelectSingleNode("response/authenticateUser/space_amount"));
                    user.SpaceUsed = XmlHelper.CheckLongStatus(xml.SelectSingleNode("response/authenticateUser/space_used"));
                    user.UserId = XmlHelper.CheckIntStatus(xml.SelectSingleNode("response/authenticateUser/user_id"));

                    //Сообщаем об успешной аутентификации пользователя
                    RaiseUserChanged();

                    //Загрузим файлы и каталоги
                    LoadDirectories();
                }
                else
                {
                    throw new AuthenticationException(String.Format("Error when you login box.net : {0}. Check your login and password correct", XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower()));
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // RequestStarting is raised only after validation, while this always runs, so a
                // rejected email or password still raises RequestEnding without a start.
                RaiseRequestEnding();
            }
        }

        /// <summary> Выйти из системы.
        /// </summary>
        public void Logout()
        {
            //Сбрасываем данные пользователя
            user = new UserAccount();
            RaiseUserChanged();
        }

        /// <summary> Загрузить с сервера полную структуру файловой системы.
        /// </summary>
        public void LoadDirectories()
        {
            LoadFolderTree(null);
        }

        /// <summary> Загрузить с сервера полное дерево каталогов.</summary>
        /// <param name="dir">Элемент, об изменении которого сообщается после загрузки</param>
        public void LoadFolderTree(BoxItem dir)
        {
            try
            {
                if (!IsLoggedIn) throw new AuthenticationException("You are not logged");
                //Сразу получаем дерево файлов и папок в формате XML
                string xmlRequest = string.Format(Resources.FileTreeRequest, 0, 0);
                RaiseRequestStarting();
                ApiRequest request = new ApiRequest(string.Format(Resources.BoxAPIGeneralUrl, User.AuthToken), GetProxy());
                request.SetContentType("text/xml; encoding='utf-8'");
                request.SetContentValue(XmlHelper.Encrypt(xmlRequest));

                XmlDocument xml = request.GetResponce();

                //Проверяем результат обработки запроса
                if (XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower() == "listing_ok")
                {
                    //Получаем узел с деревом файлов и папок
                    XmlNode data = xml.SelectSingleNode("response/tree");
                    //Инициализируем корневой каталог дерева файлов
                    User.Box = BoxTreeParse(data);

                    // dir only chooses which item the FolderChanged event names; null means the
                    // whole tree was reloaded.
                    RaiseFolderChanged(dir);
                }
                else
                {
                    //Если при работе с сервером возникли проблемы, то возвращается XML-файл c сообщением об ошибке
                    throw new BoxException(String.Format("Error when loading a file tree box.net : {0}", XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower()));
                }
                //Вызываем сборщик мусора для подчистки памяти
                GC.Collect(2);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                RaiseRequestEnding();
            }
        }

        /// <summary> Метод разбора XML-файла, в котором хранятся все папки и имена файлов в них
        /// </summary>
        /// <param name="data">XML-узел с именами файлов и папок</param>
        /// <returns>Возвращает корневой каталог Box.Net</returns>
        private FolderItem BoxTreeParse(XmlNode data)
        {
            //Каталог для хранения элементов дерева папок на сайте
            FolderItem item = new FolderItem();

            //Читаем из XML-файла атрибуты текущего элемента дерева
            item.Id = XmlHelper.CheckIntStatus(data, "@id");
            item.Name = XmlHelper.CheckStrStatus(data, "@name");
            item.Shared = XmlHelper.CheckBoolStatus(data, "@share");
            item.Canupload = XmlHelper.CheckStrStatus(data, "@canupload");

            //Находим все файлы, находящиеся в текущей папке
            foreach (XmlNode xnFile in data.SelectNodes("files/file"))
            {
                // Files are added before subfolders, so within a folder files come first.
                item.Add(BoxTreeFileParse(xnFile));
            }

            //Рекурсивно вызываем метод для всех папок, находящихся в текущей папке
            foreach (XmlNode xnFolder in data.SelectNodes("folders/folder"))
            {
                // Recursion follows the XML nesting depth, so a very deep tree can overflow the
                // stack.
                item.Add(BoxTreeParse(xnFolder));
            }
            return item;
        }

        /// <summary> Метод разбора XML-файла, в котором хранится информация о прикрепленном файле
        /// </summary>
        /// <param name="data">XML-узел с информацией о прикрепленном файле</param>
        /// <returns>Файл на BOX.NET</returns>
        private FileItem BoxTreeFileParse(XmlNode data)
        {
            FileItem item = new FileItem();

            item.Id = XmlHelper.CheckIntStatus(data, "@id");
            // Size is read as an int, so this code cannot hold a value above Int32.MaxValue.
            item.Size = XmlHelper.CheckIntStatus(data, "@size");
            item.Name = XmlHelper.CheckStrStatus(data, "@name");
            item.Canupload = XmlHelper.CheckStrStatus(data, "@canupload");
            item.Description = XmlHelper.CheckStrStatus(data, "@description");

            // created and updated are seconds since 1970-01-01; for example 86400 gives
            // 1970-01-02. The DateTime has an unspecified kind, not UTC.
            item.Created = new DateTime(1970, 1, 1).AddSeconds(XmlHelper.CheckLongStatus(data, "@created"));
            item.Updated = new DateTime(1970, 1, 1).AddSeconds(XmlHelper.CheckLongStatus(data, "@updated"));

            item.Shared = XmlHelper.CheckBoolStatus(data, "@share");

            // A direct link is built only for shared files on a non-free account.
            if (!User.Free && item.Shared)
            {
                // item.Path is read before the item is added to its parent.
                item.DirectLink = string.Format(Resources.DirectLinkFormat, XmlHelper.CheckEncodeUrl(item.GetPath()), XmlHelper.CheckEncodeFilename(item.Name));
            }
            return item;
        }

        /// <summary> Переименование элемента
        /// </summary>
        /// <param name="item">Переименовываемый элемент</param>
        /// <param name="newName">Новое имя файла/папки</param>
        public void Rename(BoxItem item, String newName)
        {
            try
            {
                if (!IsLoggedIn) throw new AuthenticationException("You are not logged");
                if (item == null || newName == null || newName.Length < 1) throw new BoxException("Item or NewName is null");

                //Описываем тип элемента, который необходимо переименовать
                string typeItem = ((item is FileItem) ? "file" : "folder");

                //Передаем серверу параметры для переименования файла/папки
                string xmlRequest = string.Format(Resources.RenameItemRequest, typeItem, item.Id, newName);
                RaiseRequestStarting();
                ApiRequest request = new ApiRequest(string.Format(Resources.BoxAPIGeneralUrl, User.AuthToken), GetProxy());
                request.SetContentType("text/xml; encoding='utf-8'");
                request.SetContentValue(XmlHelper.Encrypt(xmlRequest));

                XmlDocument xml = request.GetResponce();
                //Переименовываем файл, только если нет сообщения об ошибке
                if (XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower() == "s_rename_node")
                {
                    // The local name changes only after the server confirms, so a failure leaves
                    // the cached tree as it was.
                    item.Name = newName;
                    RaiseFolderChanged(item);
                }
                else
                {
                    // Rename failures throw a plain Exception, not BoxException, so callers
                    // catching BoxException will not see them.
                    throw new Exception(String.Format("Error when deleting an element : {0}", XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower()));
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                RaiseRequestEnding();
            }
        }

        /// <summary> Создание новой папки
        /// </summary>
        /// <param name="parentFolder">Родительский каталог</param>
        /// <param name="newName">Имя новой папки</param>
        public void CreateFolder(FolderItem parentFolder, String newName)
        {
            try
            {
                if (!IsLoggedIn) throw new AuthenticationException("You are not logged");
                // Ids below zero are rejected; zero is allowed.
                if (parentFolder == null || parentFolder.Id < 0 || newName == null || newName.Length < 1) throw new BoxException("ParentFolder or NewName is empty");

                string data = Resources.CreateFolderRequest;
                // The template takes eight arguments; the third is the literal "true" and the last
                // five are empty.
                string xmlRequest = string.Format(data, parentFolder.Id, newName, "true", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);

                RaiseRequestStarting();
                ApiRequest request = new ApiRequest(string.Format(Resources.BoxAPIGeneralUrl, User.AuthToken), GetProxy());
                request.SetContentType("text/xml; encoding='utf-8'");
                request.SetContentValue(XmlHelper.Encrypt(xmlRequest));

                XmlDocument xml = request.GetResponce();
                //Папка является успешно созданной и возвращает свойства папки в формате XML
                if (XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower() == "create_ok")
                {
                    //Получаем значение ID созданной папки
                    XmlNode data2 = xml.SelectSingleNode("response/folder");
                    FolderItem item3 = new FolderItem();
                    // The new folder's id comes from the server, so it is added to the parent only
                    // after create_ok.
                    item3.Id = XmlHelper.CheckIntStatus(data2.SelectSingleNode("folder_id"));
                    item3.Name = XmlHelper.CheckStatus(data2.SelectSingleNode("name"));
                    item3.Shared = XmlHelper.CheckBoolStatus(data2.SelectSingleNode("shared"));
                    parentFolder.Add(item3);
                    RaiseFolderChanged(item3);
                }
                else
                {
                    throw new Exception(String.Format("Error when creating a new folder : {0}", XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower()));
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                RaiseRequestEnding();
            }
        }

        /// <summary> Удаление элемента
        /// </summary>
        /// <param name="parent">Родительский элемент</param>
        /// <param name="item">Выбранный для удаления элемент</param>
        public void Delete(BoxItem item, FolderItem parent = null)
        {
            // The parent is taken before the null check, so a null item throws
            // NullReferenceException here instead of BoxException.
            if (parent == null) parent = item.Parent;
            try
            {
                if (!IsLoggedIn) throw new AuthenticationException("You are not logged");
                if (item == null) throw new BoxException("Item is empty");

                //Описываем тип элемента, который необходимо удалить
                string typeItem = ((item is FileItem) ? "file" : "folder");

                //Передаем серверу параметры для удаления файла/папки
                string xmlRequest = string.Format(Resources.DeleteItemRequest, typeItem, item.Id);

                RaiseRequestStarting();

                ApiRequest request = new ApiRequest(string.Format(Resources.BoxAPIGeneralUrl, User.AuthToken), GetProxy());
                request.SetContentType("text/xml; encoding='utf-8'");
                request.SetContentValue(XmlHelper.Encrypt(xmlRequest));

                XmlDocument xml = request.GetResponce();
                // После окончательного удаления элемента, удаляем его и из созданного объекта текущей папки
                if (XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower() == "s_delete_node")
                {
                    // The item is removed from the cached parent only after the server confirms
                    // deletion.
                    if (item is FileItem)
                        parent.Files.Remove((FileItem)item);
                    else
                        parent.Directories.Remove((FolderItem)item);

                    RaiseFolderChanged(parent);
                }
                else
                {
                    throw new Exception(String.Format("Error when deleting an element : {0}", XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower()));
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                RaiseRequestEnding();
            }
        }

        /// <summary> Переместить файл/каталог в другой каталог
        /// </summary>
        /// <param name="moveItem">Перемещаемый элемент</param>
        /// <param name="destination">Целевой каталог</param>
        public void Move(BoxItem moveItem, FolderItem destination)
        {
            try
            {
                if (!IsLoggedIn) throw new AuthenticationException("You are not logged");
                if (moveItem == null || destination == null) throw new BoxException("Moving item or destination is null");

                //Описываем тип элемента, который необходимо переместить
                string typeItem = ((moveItem is FileItem) ? "file" : "folder");

                //Передаем серверу параметры для перемещения файла/папки
                string xmlRequest = string.Format(Resources.MoveItemRequest, typeItem, moveItem.Id, destination.Id);
                RaiseRequestStarting();

                ApiRequest request = new ApiRequest(string.Format(Resources.BoxAPIGeneralUrl, User.AuthToken), GetProxy());
                request.SetContentType("text/xml; encoding='utf-8'");
                request.SetContentValue(XmlHelper.Encrypt(xmlRequest));

                XmlDocument xml = request.GetResponce();
                //После окончательного перемещения элемента, помещаем его и в текущую папку
                if (XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower() == "m_move_node")
                {
                    //Удаляем элемент из родительских данных и добавляем их в конечную папку
                    moveItem.Remove2();
                    destination.Add(moveItem);
                }
                else
                {
                    throw new Exception(String.Format("Error when moving the element: {0}", XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower()));
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                RaiseRequestEnding();
            }
        }

        /// <summary> Загрузка файла с сервера на компьютер по заданным адресу и пути
        /// </summary>
        private void DownloadProcess()
        {
            using (WebClient myWebClient = new WebClient())
            {
                try
                {
                    RaiseRequestStarting();

                    // The file is requested twice: this response only supplies the size, while the
                    // data is read through WebClient.OpenRead below. Both use the same URL with
                    // the token in it.
                    httpRequest = (HttpWebRequest)WebRequest.Create(downloadUrl);
                    httpRequest.Proxy = GetProxy();
                    httpResponse = (HttpWebResponse)httpRequest.GetResponse();

                    long size = httpResponse.ContentLength;

                    // WebClient here does not get the proxy set on httpRequest, so the two
                    // requests may take different routes.
                    downloadStream = myWebClient.OpenRead(downloadUrl);
                    //Создаем файл в указанной папке, для записи в него бинарных данных, полученных с сервера
                    fileStream = new FileStream(downloadPath, FileMode.Create, FileAccess.Write, FileShare.None);

                    int bytesRead = 0;
                    byte[] buffer = new byte[2048];

                    // RequestEnding is raised once the connection is open, before the data loop,
                    // and again in finally, so listeners see it twice for one download.
                    RaiseRequestEnding();

                    // Progress is reported after every 2048-byte block as the total written so far
                    // against the Content-Length read from the separate first response.
                    while ((bytesRead = downloadStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        fileStream.Write(buffer, 0, bytesRead);
                        //Обработаем событие
                        if (!RaiseDownloadProgress(fileStream.Length, size)) return;
                    }
                    //Процесс завершен
                    RaiseDownloadCompleted();
                }
                finally
                {
                    //Закрываем все потоки
                    //Закрываем соединение
                    httpResponse.Close();
                    //Закрываем поток для получения информации
                    downloadStream.Close();
                    //Закрываем поток для записи в файл
                    fileStream.Close();

                    //Закрываем поток
                    if (downloadThread != null) downloadThread.Abort();
                    // Runs on every exit path, including cancellation and exceptions.
                    RaiseRequestEnding();
                }
            }
        }

        /// <summary> Загрузка файла с сервера на компьютер
        /// </summary>
        /// <param name="file">Файл для загрузки</param>
        /// <param name="targetFile">Путь к файлу назначения</param>
        public void DownloadFile(FileItem file, string targetFile)
        {
            try
            {
                if (!IsLoggedIn) throw new AuthenticationException("You are not logged");
                if (file == null) throw new BoxException("File to download or target file is empty");
                // Refuses to start while a background download is still running, because both
                // share the same stream and path fields.
                if (downloadThread != null && downloadThread.IsAlive) throw new BoxException("Another process of downloading is active");


                //Формируем Url-ссылку для движка Box.Net
                downloadUrl = string.Format(Resources.DownloadFileUrl, file.Id, User.AuthToken);
                // Unlike the async variant, the target path is used exactly as given, with no
                // check of the name.
                this.downloadPath = targetFile;


                // Runs on the caller's thread; downloadThread is not set, so the finally block in
                // DownloadProcess aborts nothing from this path.
                DownloadProcess();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary> Загрузка файла с сервера на компьютер в отдельном потоке
        /// </summary>
        /// <param name="file">Файл для загрузки</param>
        /// <param name="targetFolder">Каталог назначения</param>
        public void DownloadFileAsync(FileItem file, string targetFolder)
        {
            try
            {
                if (!IsLoggedIn) throw new AuthenticationException("You are not logged");
                if (file == null) throw new BoxException("File to download or target file is empty");
                if (downloadThread != null && downloadThread.IsAlive) throw new BoxException("Another process of downloading is active");

                //Формируем Url-ссылку для движка Box.Net
                string fileName = file.Name;
                // The server-side name becomes part of a local path, so it is rejected if it is
                // empty, has invalid file name characters, or is "." or "..", all of which would
                // write outside the chosen folder or fail.
                if (String.IsNullOrEmpty(fileName) || fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || fileName == "." || fileName == "..")
                    throw new BoxException("File name is not valid for saving");

                downloadUrl = string.Format(Resources.DownloadFileUrl, file.Id, User.AuthToken);
                // A trailing backslash is trimmed before one is added, so "C:\\Temp\\" and
                // "C:\\Temp" both give "C:\\Temp\\name".
                downloadPath = string.Concat(targetFolder.TrimEnd('\\'), "\\", fileName);

                // The worker reads downloadUrl and downloadPath from fields, so they must be set
                // before Start; the IsAlive check above keeps a second call from overwriting them
                // mid-transfer.
                downloadThread = new System.Threading.Thread(DownloadProcess);
                downloadThread.Start();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Останавливает текущую закачку
        /// </summary>
        public void AbortDownload()
        {
            // These fields keep the last download's objects; calling this before any download has
            // started gives null fields.
            httpResponse.Close();
            //Закрываем поток для получения информации
            downloadStream.Close();
            //Закрываем поток для записи в файл
            fileStream.Close();

            if (downloadThread != null)
            {
                if (downloadThread.IsAlive)
                {
                    downloadThread.Abort();
                }
                // Clearing the reference lets the next DownloadFileAsync pass its "already active"
                // check.
                downloadThread = null;
            }
        }

        /// <summary> Загрузить файл на сервер
        /// </summary>
        /// <param name="parentFolder">Папка назначения</param>
        /// <param name="filePath">Путь к загружаемому файлу</param>
        public void UploadFile(FolderItem parentFolder, string filePath)
        {
            if (!IsLoggedIn) throw new AuthenticationException("You are not logged");
            // The existence check comes before the null check; File.Exists returns false for null
            // or empty paths, so those fail here with this message.
            if (!File.Exists(filePath)) throw new BoxException("Target file to upload does not exist");
            if (parentFolder == null || filePath == null || filePath.Length == 0) throw new BoxException("User File or it's target folder is empty");

            //Присваиваем параметры перед выполнением
            this.uploadFolder = parentFolder;
            this.uploadFilePath = filePath;

            Upload();
        }

        /// <summary> Загрузить файл на сервер в отдельном потоке
        /// </summary>
        /// <param name="parentFolder">Папка назначения</param>
        /// <param name="filePath">Путь к загружаемому файлу</param>
        public void UploadFileAsync(FolderItem parentFolder, string filePath)
        {
            try
            {
                if (!IsLoggedIn) throw new AuthenticationException("You are not logged");
                if (!File.Exists(filePath)) throw new BoxException("Target file to upload does not exist");
                if (parentFolder == null || filePath == null || filePath.Length == 0) throw new BoxException("User File or it's target folder is empty");

                //Присваиваем параметры перед выполнением в отдельном потоке
                this.uploadFolder = parentFolder;
                this.uploadFilePath = filePath;

                // Upload reads uploadFolder and uploadFilePath when it runs, so a second call
                // before it starts can change what is uploaded.
                uploadThread = new System.Threading.Thread(Upload);
                uploadThread.Start();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Останавливает текущую выгрузку
        /// </summary>
        public void AbortUpload()
        {
            if (uploadThread != null) uploadThread.Abort();
        }

        /// <summary> Загрузка файла на BOX.Net
        /// </summary>
        public void Upload()
        {
            try
            {
                // The auth token is part of the upload URL.
                UploadRequest uh = new UploadRequest(string.Format(Resources.BoxAPIUploadUrl, User.AuthToken));
                uh.SetProxy(GetProxy());
                // The destination folder id is sent as a form field whose name comes from
                // Resources.FormValue.
                uh.AddPostField(Resources.FormValue, uploadFolder.Id.ToString());
                uh.UploadFile(uploadFilePath);
            }
            finally
            {
                // Runs after both inline and threaded uploads; uploadThread is kept after the
                // first async upload, so later calls see it too.
                if (uploadThread != null) uploadThread.Abort();
            }
        }

        /// <summary> Регистрация нового аккаунта
        /// </summary>
        /// <param name="email"> E-mail </param>
        /// <param name="password"> Пароль </param>
        public void Register(string email, string password)
        {
            try
            {
                // Only email is checked; password is passed on as is.
                if (email == null) throw new BoxException("Email or password is empty");

                string data = Resources.RegisterRequest;

                string xmlRequest = string.Format(data, email, password);
                RaiseRequestStarting();

                // The general URL is formatted with Resources.Register instead of a token, since
                // there is no session yet.
                ApiRequest request = new ApiRequest(string.Format(Resources.BoxAPIGeneralUrl, Resources.Register), GetProxy());
                request.SetContentType("text/xml; encoding='utf-8'");
                request.SetContentValue(XmlHelper.Encrypt(xmlRequest));

                XmlDocument xml = request.GetResponce();

                // Both sides are lower-cased, so any casing of the status matches.
                if (XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower() == "REGISTER_ACCOUNT_OK".ToLower())
                {
                    // A successful registration signs in right away with the same credentials,
                    // which reloads the tree.
                    this.Login(email, password);
                }
                else
                {
                    throw new BoxException(String.Format("Error when you registering in box.net : {0}", XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower()));
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                RaiseRequestEnding();
            }
        }

        /// <summary> Открыть доступ пользователям к элементу
        /// </summary>
        /// <param name="item">Элемент, для которого нужно открыть доступ</param>
        public void Share(BoxItem item)
        {
            try
            {
                if (!IsLoggedIn) throw new AuthenticationException("You are not logged");
                if (item == null) throw new BoxException("Item is empty");

                // Описываем тип элемента, к которому необходимо открыть доступ
                string typeItem = ((item is FileItem) ? "file" : "folder");

                // Передаем серверу параметры для открытия доступа к файлу/папке
                string xmlRequest = string.Format(Resources.ShareItemRequest, typeItem, item.Id, string.Empty, string.Empty);

                RaiseRequestStarting();

                ApiRequest request = new ApiRequest(string.Format(Resources.BoxAPIGeneralUrl, User.AuthToken), GetProxy());
                request.SetContentType("text/xml; encoding='utf-8'");
                request.SetContentValue(XmlHelper.Encrypt(xmlRequest));
                XmlDocument xml = request.GetResponce();

                if (XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower() == "share_ok")
                {
                    // Reloads the whole tree instead of setting item.Shared, so item is no longer
                    // the same object as the one in the new tree when FolderChanged reports it.
                    LoadFolderTree(item);
                }
                else
                {
                    throw new BoxException(String.Format("Error when deleting an element : {0}", XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower()));
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                RaiseRequestEnding();
            }
        }

        /// <summary> Закрыть доступ пользователям к элементу
        /// </summary>
        /// <param name="item">Элемент, для которого нужно закрыть доступ</param>
        public void Unshare(BoxItem item)
        {
            try
            {
                if (!IsLoggedIn) throw new AuthenticationException("You are not logged");
                if (item == null) throw new BoxException("Item is empty");

                string typeItem = ((item is FileItem) ? "file" : "folder");
                string xmlRequest = string.Format(Resources.UnshareItemRequest, typeItem, item.Id, string.Empty, string.Empty);

                RaiseRequestStarting();

                ApiRequest request = new ApiRequest(string.Format(Resources.BoxAPIGeneralUrl, User.AuthToken), GetProxy());
                request.SetContentType("text/xml; encoding='utf-8'");
                request.SetContentValue(XmlHelper.Encrypt(xmlRequest));

                XmlDocument xml = request.GetResponce();

                if (XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower() == "unshare_ok")
                {
                    // Unlike Share, only the cached flag changes and no reload happens.
                    item.Shared = false;
                    RaiseFolderChanged(item);
                }
                else
                {
                    throw new BoxException(String.Format("Error when deleting an element : {0}", XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower()));
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                RaiseRequestEnding();
            }
        }
        #region Обработчики событий

        /// <summary> Обработка события: "Сменился пользователь"
        /// </summary>
        public event EventHandler UserChanged;
        /// <summary> Активация события: "Сменился пользователь"
        /// </summary>
        public void RaiseUserChanged()
        {
            if (UserChanged != null) UserChanged(this, EventArgs.Empty);
        }

        /// <summary> Обработка события: "Изменен элемент дерева каталогов"
        /// </summary>
        public event FolderChangedHandler FolderChanged;

        /// <summary> Активация события: "Изменен элемент дерева каталогов"
        /// </summary>
        /// <param name="item">Измененный элемент</param>
        internal void RaiseFolderChanged(BoxItem item)
        {
            if (FolderChanged != null) FolderChanged(this, new ItemEventArgs(item));
        }

        /// <summary> Обработка события: "Начат запрос к серверу"
        /// </summary>
        public event EventHandler RequestStarting;

        /// <summary> Активация события: "Начат запрос к серверу"
        /// </summary>
        internal void RaiseRequestStarting()
        {
            if (RequestStarting != null) RequestStarting(this, EventArgs.Empty);
        }

        /// <summary> Обработка события: "Завершен запрос к серверу"
        /// </summary>
        public event EventHandler RequestEnding;

        /// <summary> Активация события: "Завершен запрос к серверу"
        /// </summary>
        internal void RaiseRequestEnding()
        {
            if (RequestEnding != null) RequestEnding(this, EventArgs.Empty);
        }

        /// <summary> Обработка события: "Ход загрузки файла"
        /// </summary>
        public event DownloadProgressHandler DownloadProgress;

        /// <summary> Активация события: "Ход загрузки файла"
        /// </summary>
        /// <param name="curLength">Текущее значение длины потока</param>
        /// <param name="maxSize">Максимальное значение длины потока</param>
        internal bool RaiseDownloadProgress(long curLength, long maxSize)
        {
            if (DownloadProgress != null)
            {
                DownloadProgressEventArgs f = new DownloadProgressEventArgs(curLength, maxSize);
                DownloadProgress(this, f);
                // Returns false when a handler has set Cancel; with no subscriber the transfer
                // always continues.
                return !f.Cancel;
            }
            return true;
        }

        /// <summary> Обработка события: "Загрузка файла завершена"
        /// </summary>
        public event EventHandler DownloadCompleted;

        /// <summary> Активация события: "Загрузка файла завершена"
        /// </summary>
        internal void RaiseDownloadCompleted()
        {
            if (DownloadCompleted != null) DownloadCompleted(this, EventArgs.Empty);
        }

        /// <summary> Обработка события: "Ход выгрузки файла"
        /// </summary>
        public event UploadProgressHandler UploadProgress;

        /// <summary> Активация события: "Ход выгрузки файла"
        /// </summary>
        /// <param name="curLength">Текущее значение длины потока</param>
        /// <param name="maxSize">Максимальное значение длины потока</param>
        internal bool RaiseUploadProgress(long curLength, long maxSize)
        {
            if (UploadProgress != null)
            {
                UploadProgressEventArgs f = new UploadProgressEventArgs(curLength, maxSize);
                UploadProgress(this, f);
                // Same cancel rule as for downloads: false only when a handler sets Cancel.
                return !f.Cancel;
            }
            return true;
        }

        /// <summary> Обработка события: "Выгрузка файла завершена"
        /// </summary>
        public event EventHandler UploadFinished;

        /// <summary> Активация события: "Выгрузка файла завершена"
        /// </summary>
        internal void RaiseUploadFinished()
        {
            if (UploadFinished != null) UploadFinished(this, EventArgs.Empty);
        }

        #endregion

        #region Интерфейсные свойства

        /// <summary> Пользователь аутентифицирован ?
        /// </summary>
        public bool IsLoggedIn { get { return User != null && User.IsLogged; } }

        /// <summary> Корень файловой системы
        /// </summary>
        IStorageFolder IStorageProvider.RootDirectory { get { return User.Box; } }

        /// <summary> Имя пользователя
        /// </summary>
        string IStorageProvider.UserName { get { return User.Email; } }

        /// <summary> Пользователь имеет бесплатный аккаунт ?
        /// </summary>
        bool IStorageProvider.UserFree { get { return User.Free; } }

        /// <summary> Объем доступного дискового пространства
        /// </summary>
        long IStorageProvider.SpaceAmount { get { return User.SpaceAmount; } }

        #endregion

        #region Интерфейсные методы IStorageProvider

        /// <summary> Загрузить через интернет все подэлементы указанного виртуального диска
        /// </summary>
        /// <param name="item">Виртуальный диск, для которого производится загрузка всех подэлементов</param>
        void IStorageProvider.LoadChildren(IStorageFolder item)
        {
            // The as casts here pass null for a foreign implementation, which the methods then
            // reject as empty input, except LoadFolderTree, which accepts null.
            LoadFolderTree(item as FolderItem);
        }

        /// <summary> Создать новый каталог в указанном виртуальном диске
        /// </summary>
        /// <param name="parent">Виртуальный диск родитель, для которого необходимо выполнить операцию создания</param>
        /// <param name="name">Имя создаваемого каталога</param>
        void IStorageProvider.CreateDirectory(IStorageFolder parent, string name)
        {
            CreateFolder(parent as FolderItem, name);
        }

        /// <summary> Удалить указанный элемент виртуального диска
        /// </summary>
        /// <param name="item">Виртуальный элемент, который необходимо удалить</param>
        void IStorageProvider.Delete(IStorageItem item)
        {
            Delete(item as BoxItem, null);
        }

        /// <summary> Открыть доступ к указанному элементу виртуального диска
        /// </summary>
        /// <param name="item">Элемент, к которому необходимо открыть доступ</param>
        void IStorageProvider.Share(IStorageItem item)
        {
            Share(item as BoxItem);
        }

        /// <summary> Закрыть доступ к указанному элементу виртуального диска
        /// </summary>
        /// <param name="item">Элемент, к которому необходимо закрыть доступ</param>
        void IStorageProvider.Unshare(IStorageItem item)
        {
            Unshare(item as BoxItem);
        }

        /// <summary> Переименовать указанный элемент виртуального диска
        /// </summary>
        /// <param name="item">Виртуальный элемент, который необходимо переименовать</param>
        /// <param name="name">Имя на которое нужно заменить текущее имя элемента</param>
        void IStorageProvider.Rename(IStorageItem item, string name)
        {
            Rename(item as BoxItem, name);
        }

        /// <summary> Переместить указанный элемент виртуального диска в другой каталог
        /// </summary>
        /// <param name="item">Виртуальный элемент, который необходимо переместить</param>
        /// <param name="target">Каталог виртуального диска, куда будет перемещен элемент</param>
        void IStorageProvider.Move(IStorageItem item, IStorageFolder target)
        {
            Move(item as BoxItem, target as FolderItem);
        }

        /// <summary> Функция регистрации на web-сервере
        /// </summary>
        /// <returns>Возвращает истину, если регистрация поддерживается из приложения</returns>
        public bool SupportRegister { get { return true; } }
        /// <summary> Адрес страницы регистрации на web-сервере
        /// </summary>
        public string WebRegisterUrl { get { return "http://www.box.net/signup.action"; } }

        /// <summary> Загрузить через интернет указанный файл в указанный виртуальный диск
        /// </summary>
        /// <param name="target">Виртуальный каталог, куда необходимо загрузить указанный файл</param>
        /// <param name="source">Путь расположения файла который необходимо загрузить</param>
        /// <param name="updateProgress">Делегат для отображения процесса операции</param>
        void IStorageProvider.Upload(IStorageFolder target, string source, Func<int, bool> updateProgress)
        {
            UploadProgressHandler ueh = delegate(Object sender, UploadProgressEventArgs e)
            {
                // Same integer percentage as for downloads: 512 of 2048 bytes gives 25. The
                // handler is only reached if the upload code raises UploadProgress.
                int progressPercentage = Convert.ToInt32(e.curLength * 100 / e.maxSize);
                // A true result from updateProgress means cancel.
                e.Cancel = updateProgress(progressPercentage);
            };
            // The handler is attached only for the duration of this call and removed in finally,
            // so a failed upload does not leave it subscribed to the shared session.
            UploadProgress += ueh;
            // A direct cast, so an IStorageFolder that is not a FolderItem throws
            // InvalidCastException, unlike the other interface methods.
            try { UploadFile((FolderItem)target, source); }
            finally { UploadProgress -= ueh; }
        }

        /// <summary> Загрузить через интернет указанный файл
        /// </summary>
        /// <param name="source">Виртуальный файл, который необходимо загрузить</param>
        /// <param name="target">Путь на локальном компьютере, куда необходимо загрузить указанный файл</param>
        /// <param name="updateProgress">Делегат для отображения процесса операции</param>
        void IStorageProvider.Download(IStorageFile source, string target, Func<int, bool> updateProgress)
        {
            DownloadProgressHandler deh = delegate(Object sender, DownloadProgressEventArgs e)
            {
                // Integer arithmetic: 1500 of 6000 bytes gives 1500*100/6000 = 25. A zero maxSize
                // throws, and a response without a length reports -1, which gives negative
                // percentages.
                int progressPercentage = Convert.ToInt32(e.curLength * 100 / e.maxSize);
                // The delegate's result becomes Cancel directly, so updateProgress must return
                // true to stop the transfer, not to continue it.
                e.Cancel = updateProgress(progressPercentage);
            };
            // Attached only for this call; because DownloadFile runs inline here, every progress
            // event of this transfer fires while the handler is subscribed.
            DownloadProgress += deh;
            try { DownloadFile((FileItem)source, target); }
            finally { DownloadProgress -= deh; }
        }
        #endregion
    }
}
