// Stand-in for the Box.net service (its v1 XML API), which can't be had: a small HTTP server on this
// machine answering the calls that WeBoxNet's BoxSession (part 024) makes. It keeps every account in a
// local folder, so each call really changes what it holds:
//   ROOT/<login>/account.xml   the password, the account's figures and its folder tree (ids, names, share
//                              flags, sizes and dates of the folders and files)
//   ROOT/<login>/files/<id>    the content of each file
// Calls: POST api/1.0/login (authorization), POST api/1.0/xml?auth_token=T (register_new_user,
// get_account_tree, create_folder, rename, move, delete, public_share, public_unshare), POST
// api/1.0/upload/T (multipart: folder_id and the file), GET api/1.0/download/T/ID.
// Sessions live while the server runs. Usage: mono BoxServer.exe ROOT [URL] (URL: http://localhost:8215/);
// each call and its answer are written to the console.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace BoxServer
{
    public class BoxServer : IDisposable
    {
        private readonly string root;
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
        private readonly object gate = new object();
        private TextWriter log = TextWriter.Null;

        public BoxServer(string root, string url)
        {
            this.root = root;
            Directory.CreateDirectory(root);
            listener.Prefixes.Add(url);
        }

        public static void Main(string[] args)
        {
            using (BoxServer server = new BoxServer(args[0], args.Length > 1 ? args[1] : "http://localhost:8215/"))
            {
                server.log = Console.Out;
                server.Start();
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        /// <summary>Answers one request; a request that fails (or whose client goes away) is aborted.</summary>
        private void Serve(HttpListenerContext context)
        {
            try
            {
                Answer(context);
                context.Response.Close();
            }
            catch (Exception e)
            {
                log.WriteLine("{0} {1}", context.Request.Url.AbsolutePath, e.Message);
                context.Response.Abort();
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string[] path = context.Request.Url.AbsolutePath.Trim('/').Split('/');
            string call = path.Length > 2 ? path[2] : string.Empty;
            XElement reply;
            if (call == "download" && path.Length == 5)
            {
                Download(context.Response, path[3], path[4]);
                return;
            }
            else if (call == "upload" && path.Length == 4)
                reply = Upload(context.Request, path[3]);
            else if (call == "login")
                reply = Login(XElement.Load(context.Request.InputStream));
            else if (call == "xml")
                reply = Call(context.Request.QueryString["auth_token"], XElement.Load(context.Request.InputStream));
            else
            {
                context.Response.StatusCode = 404;
                return;
            }
            log.WriteLine("{0} {1}", context.Request.Url.AbsolutePath, reply.Element("status").Value);
            byte[] body = Encoding.UTF8.GetBytes(reply.ToString());
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        private static XElement Reply(string status, params object[] content)
        {
            return new XElement("response", new XElement("status", status), content);
        }

        private static long Now()
        {
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
        }

        private string AccountFile(string login)
        {
            return Path.Combine(root, login, "account.xml");
        }

        private string ContentFile(string login, string id)
        {
            return Path.Combine(root, login, "files", id);
        }

        private XElement LoadAccount(string login)
        {
            return login.Length > 0 && File.Exists(AccountFile(login)) ? XElement.Load(AccountFile(login)) : null;
        }

        private XElement Login(XElement request)
        {
            lock (gate)
            {
                string login = (string)request.Element("login");
                XElement account = LoadAccount(login);
                if (account == null || (string)account.Attribute("password") != (string)request.Element("password"))
                    return Reply("invalid_login");

                string token = Guid.NewGuid().ToString("N");
                sessions[token] = login;
                return Reply("success", new XElement("authenticateUser",
                    new XElement("authToken", token),
                    new XElement("expires", Now() + 86400),
                    new XElement("email", login),
                    new XElement("free", (string)account.Attribute("free")),
                    new XElement("login", login),
                    new XElement("space_amount", (string)account.Attribute("space_amount")),
                    new XElement("space_used", account.Descendants("file").Sum(f => (long)f.Attribute("size"))),
                    new XElement("user_id", (string)account.Attribute("user_id"))));
            }
        }

        private XElement Register(XElement request)
        {
            string login = (string)request.Element("login");
            if (login.Length == 0)
                return Reply("e_register");
            if (LoadAccount(login) != null)
                return Reply("email_already_registered");

            Directory.CreateDirectory(Path.Combine(root, login, "files"));
            long now = Now();
            new XElement("account",
                new XAttribute("password", (string)request.Element("password")),
                new XAttribute("user_id", Directory.GetDirectories(root).Length),
                new XAttribute("free", 1),
                new XAttribute("space_amount", 1L << 30),
                new XAttribute("next_id", 1),
                new XElement("folder", new XAttribute("id", 0), new XAttribute("name", login), new XAttribute("share", 0),
                    new XAttribute("created", now), new XAttribute("updated", now))).Save(AccountFile(login));
            return Reply("register_account_ok");
        }

        private XElement Call(string token, XElement request)
        {
            lock (gate)
            {
                string action = (string)request.Element("action");
                if (action == "register_new_user")
                    return Register(request);

                string login;
                if (token == null || !sessions.TryGetValue(token, out login))
                    return Reply("not_logged_in");
                XElement account = LoadAccount(login);
                XElement rootFolder = account.Element("folder");
                XElement item = Find(account, (string)request.Element("target"), (string)request.Element("target_id"));
                XElement reply;
                switch (action)
                {
                    case "get_account_tree":
                        XElement folder = Find(account, "folder", (string)request.Element("folder_id"));
                        return folder == null ? Reply("e_folder_id") : Reply("listing_ok", Tree(folder, "tree", (string)request.Element("one_level") == "1"));
                    case "create_folder":
                        reply = CreateFolder(account, request);
                        break;
                    case "rename":
                        if (item == null || ((string)request.Element("new_name")).Length == 0)
                            return Reply("e_rename_node");
                        item.SetAttributeValue("name", (string)request.Element("new_name"));
                        item.SetAttributeValue("updated", Now());
                        reply = Reply("s_rename_node");
                        break;
                    case "move":
                        XElement destination = Find(account, "folder", (string)request.Element("destination_id"));
                        if (item == null || item == rootFolder || destination == null || destination.AncestorsAndSelf().Contains(item))
                            return Reply("e_move_node");
                        item.Remove();
                        destination.Add(item);
                        reply = Reply("m_move_node");
                        break;
                    case "delete":
                        if (item == null || item == rootFolder)
                            return Reply("e_delete_node");
                        foreach (XElement file in item.DescendantsAndSelf("file"))
                            File.Delete(ContentFile(login, (string)file.Attribute("id")));
                        item.Remove();
                        reply = Reply("s_delete_node");
                        break;
                    case "public_share":
                    case "public_unshare":
                        if (item == null)
                            return Reply("e_" + action);
                        item.SetAttributeValue("share", action == "public_share" ? 1 : 0);
                        reply = Reply(action == "public_share" ? "share_ok" : "unshare_ok");
                        break;
                    default:
                        return Reply("e_unknown_action");
                }
                account.Save(AccountFile(login));
                return reply;
            }
        }

        /// <summary>The folder or file (type "folder" or "file") with that id; the root folder has id 0.</summary>
        private static XElement Find(XElement account, string type, string id)
        {
            return account.Descendants(type == "file" ? "file" : "folder").FirstOrDefault(e => (string)e.Attribute("id") == id);
        }

        private static int NextId(XElement account)
        {
            int id = (int)account.Attribute("next_id");
            account.SetAttributeValue("next_id", id + 1);
            return id;
        }

        /// <summary>A folder as the tree reply gives it: its attributes, its files, then its folders (their
        /// trees, or only their attributes for one level).</summary>
        private static XElement Tree(XElement folder, string name, bool oneLevel)
        {
            return new XElement(name, folder.Attributes(),
                new XElement("files", folder.Elements("file").Select(f => new XElement("file", f.Attributes()))),
                new XElement("folders", folder.Elements("folder").Select(d => oneLevel ? new XElement("folder", d.Attributes()) : Tree(d, "folder", false))));
        }

        private static XElement CreateFolder(XElement account, XElement request)
        {
            XElement parent = Find(account, "folder", (string)request.Element("parent_id"));
            string name = (string)request.Element("name");
            if (parent == null || name.Length == 0)
                return Reply("e_create_folder");

            string share = (string)request.Element("share");
            long now = Now();
            XElement folder = new XElement("folder", new XAttribute("id", NextId(account)), new XAttribute("name", name),
                new XAttribute("share", share == "1" || share == "true" ? 1 : 0), new XAttribute("created", now), new XAttribute("updated", now));
            parent.Add(folder);
            return Reply("create_ok", new XElement("folder",
                new XElement("folder_id", (string)folder.Attribute("id")),
                new XElement("name", name),
                new XElement("shared", (string)folder.Attribute("share")),
                new XElement("parent_folder_id", (string)parent.Attribute("id"))));
        }

        private XElement Upload(HttpListenerRequest request, string token)
        {
            Dictionary<string, KeyValuePair<string, byte[]>> form = ReadForm(request);
            lock (gate)
            {
                string login;
                if (!sessions.TryGetValue(token, out login))
                    return Reply("not_logged_in");
                XElement account = LoadAccount(login);
                XElement folder = form.ContainsKey("folder_id") ? Find(account, "folder", Encoding.UTF8.GetString(form["folder_id"].Value)) : null;
                if (folder == null || !form.ContainsKey("file") || form["file"].Key.Length == 0)
                    return Reply("upload_some_files_failed");

                byte[] data = form["file"].Value;
                long now = Now();
                XElement file = new XElement("file", new XAttribute("id", NextId(account)), new XAttribute("name", form["file"].Key),
                    new XAttribute("size", data.Length), new XAttribute("share", 0), new XAttribute("description", string.Empty),
                    new XAttribute("created", now), new XAttribute("updated", now));
                File.WriteAllBytes(ContentFile(login, (string)file.Attribute("id")), data);
                folder.Add(file);
                account.Save(AccountFile(login));
                return Reply("upload_ok", new XElement("files", new XElement("file",
                    new XAttribute("file_name", form["file"].Key), new XAttribute("id", (string)file.Attribute("id")), new XAttribute("folder_id", (string)folder.Attribute("id")))));
            }
        }

        /// <summary>The parts of a multipart/form-data body by field name: the file name (empty for a plain
        /// field) and the bytes.</summary>
        private static Dictionary<string, KeyValuePair<string, byte[]>> ReadForm(HttpListenerRequest request)
        {
            Encoding bytes = Encoding.GetEncoding(28591);
            string boundary = "--" + Regex.Match(request.ContentType ?? string.Empty, "boundary=(.+)$").Groups[1].Value;
            string body;
            using (MemoryStream buffer = new MemoryStream())
            {
                request.InputStream.CopyTo(buffer);
                body = bytes.GetString(buffer.ToArray());
            }

            Dictionary<string, KeyValuePair<string, byte[]>> form = new Dictionary<string, KeyValuePair<string, byte[]>>();
            foreach (string part in body.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int split = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (split < 0 || !part.EndsWith("\r\n", StringComparison.Ordinal))
                    continue;
                string head = Encoding.UTF8.GetString(bytes.GetBytes(part.Substring(0, split)));
                form[Regex.Match(head, "; name=\"([^\"]*)\"").Groups[1].Value] = new KeyValuePair<string, byte[]>(
                    Regex.Match(head, "; filename=\"([^\"]*)\"").Groups[1].Value,
                    bytes.GetBytes(part.Substring(split + 4, part.Length - split - 6)));
            }
            return form;
        }

        private void Download(HttpListenerResponse response, string token, string id)
        {
            string login, path;
            lock (gate)
            {
                XElement file = sessions.TryGetValue(token, out login) ? Find(LoadAccount(login), "file", id) : null;
                path = file == null ? null : ContentFile(login, id);
            }
            if (path == null)
            {
                response.StatusCode = 404;
                return;
            }
            using (FileStream content = File.OpenRead(path))
            {
                response.ContentLength64 = content.Length;
                content.CopyTo(response.OutputStream);
            }
        }
    }
}
