using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Actions.Duplicate;
using App.Actions.Fill;
using App.Actions.Open;
using App.Actions.Properties;
using App.Actions.Zoom;
using App.Layers.Add;
using App.Selection;
using App.Tools.Eraser;
using ControlsEx;
using GalroNix.AppFramework;
using GalroNix.Framework;
using GalroNix.Windows;
using GalroNix.Windows.Input;
using GalroNix.Windows.RecentItemManagement;
using GalroNix.WePaint;
using GalroNix.WePaint.HistoryMementos;
using GalroNix.WePaint.PresentationCore;
using GalroNix.WePaint.Tools;
using ImageActions;
using Selections;

namespace gy
{
    /// <summary>
    /// The main window's view model: the open images and the active one, the drawing settings,
    /// and every command of the ribbon and the menu (files, editing, the image, its layers, the
    /// view and the tool windows).
    /// </summary>
    public partial class AppViewModel : DocumentViewModel
    {
        private const string Prefix = "Command";
        private readonly Dictionary<string, IViewCommand> commands = new Dictionary<string, IViewCommand>();
        private AppEnvironment appEnvironment = new AppEnvironment();
        private Type activeToolType = typeof(SecondPaintTool);
        private string cursorInfoText = string.Empty;
        private MeasurementUnit units = MeasurementUnit.Pixel;
        private kf.WorkspaceHost workspaceHost;

        public AppViewModel()
        {
            RecentlyUsedList = new RecentItemManager<ImageEntry>();
            CommandSet = new ViewModelCommandSet();
            EffectHistoryList = new List<Type>
            {
                typeof(FirstPaintTool), typeof(MagicWandTool), typeof(ContentSelectionTool), typeof(MoveTool),
                typeof(SecondPaintTool), typeof(SixthPaintTool), typeof(EraserTool),
                typeof(FourthPaintTool), typeof(ThirdPaintTool), typeof(FifthPaintTool)
            };
            this.appEnvironment.AddChanged((s, e) => OnPropertyChanged("BrushWidth"));
        }

        /// <summary>
        /// Raised when another image becomes active, and when the active one's layers, active
        /// layer or history change.
        /// </summary>
        public event EventHandler ActiveDocumentChanged;

        #region State

        public kf.WorkspaceHost WorkspaceHost
        {
            get { return this.workspaceHost; }
            set
            {
                this.workspaceHost = value;
                value.ViewModel = this;
            }
        }

        public kf.Widgets Widgets { get; set; }

        public AppEnvironment AppEnvironment
        {
            get { return this.appEnvironment; }
            set { this.appEnvironment = value; }
        }

        /// <summary>
        /// The effects run last, newest first (the Effects menu and the ribbon's gallery).
        /// </summary>
        public RecentItemManager<ImageEntry> RecentlyUsedList { get; private set; }

        /// <summary>
        /// The tools in the order the Tools menu and window list them.
        /// </summary>
        public IList<Type> EffectHistoryList { get; private set; }

        /// <summary>
        /// The effect the Layers menu's configurable-effect item runs.
        /// </summary>
        public ImageEntry ConfigurableEffectEntry { get; set; }

        public ViewModelCommandSet CommandSet { get; private set; }

        public IList<cx.DocumentWorkspace> DocumentWorkspaces
        {
            get { return this.workspaceHost.DocumentWorkspaces; }
        }

        public cx.DocumentWorkspace ActiveDocumentWorkspace
        {
            get { return this.workspaceHost == null ? null : this.workspaceHost.ActiveDocumentWorkspace; }
            set
            {
                this.workspaceHost.ActiveDocumentWorkspace = value;
                if (value != null)
                {
                    value.ActiveToolType = this.activeToolType;
                    value.AppEnvironment = this.appEnvironment;
                }
                OnZoomChanged(null, EventArgs.Empty);
                OnActiveDocumentChanged(null, EventArgs.Empty);
            }
        }

        private bool HasDocument(object parameter)
        {
            return ActiveDocumentWorkspace != null;
        }

        public bool CanOpenMdiList
        {
            get { return DocumentWorkspaces.Count > 0; }
        }

        public Type ActiveToolType
        {
            get { return this.activeToolType; }
            set
            {
                this.activeToolType = value;
                if (ActiveDocumentWorkspace != null)
                {
                    ActiveDocumentWorkspace.ActiveToolType = value;
                }
                OnPropertyChanged("ActiveToolType");
            }
        }

        /// <summary>
        /// The pointer's position over the image, for the status bar.
        /// </summary>
        public string CursorInfoText
        {
            get { return this.cursorInfoText; }
            private set
            {
                this.cursorInfoText = value;
                OnPropertyChanged("CursorInfoText");
            }
        }

        /// <summary>
        /// The active image's zoom in percent.
        /// </summary>
        public int ZoomValue
        {
            get { return ActiveDocumentWorkspace == null ? 100 : (int)Math.Round(ActiveDocumentWorkspace.ScaleFactor * 100); }
        }

        public MeasurementUnit Units
        {
            get { return this.units; }
            set
            {
                this.units = value;
                OnPropertyChanged("Units");
            }
        }

        /// <summary>
        /// The pen's width in pixels.
        /// </summary>
        public float BrushWidth
        {
            get { return this.appEnvironment.PenInfo.Width; }
            set { this.appEnvironment.PenInfo.Width = value; }
        }

        /// <summary>
        /// The active image's size, or the size a first image gets.
        /// </summary>
        public Size SourceSurfaceSize
        {
            get { return ActiveDocumentWorkspace == null ? new Size(800, 600) : ActiveDocumentWorkspace.Document.Size; }
        }

        private IViewCommand GetCommand(string key, Action action, Predicate<object> canExecute = null)
        {
            IViewCommand command;
            if (!this.commands.TryGetValue(key, out command))
            {
                command = CreateViewCommand(key, action, canExecute);
                this.commands.Add(key, command);
            }
            return command;
        }

        private IViewCommand GetCommand(string key, Action<object> action, Predicate<object> canExecute = null)
        {
            IViewCommand command;
            if (!this.commands.TryGetValue(key, out command))
            {
                command = CreateViewCommand(key, action, canExecute);
                this.commands.Add(key, command);
            }
            return command;
        }

        private void OnActiveDocumentChanged(object sender, EventArgs e)
        {
            if (ActiveDocumentChanged != null)
            {
                ActiveDocumentChanged(this, EventArgs.Empty);
            }
        }

        private void OnZoomChanged(object sender, EventArgs e)
        {
            OnPropertyChanged("ZoomValue");
        }

        #endregion

        #region Images

        /// <summary>
        /// Shows a document in a new workspace and makes it the active image.
        /// </summary>
        public cx.DocumentWorkspace AddDocument(Document document, string path, FileType fileType)
        {
            cx.DocumentWorkspace workspace = new cx.DocumentWorkspace();
            workspace.Document = document;
            workspace.SetSaveState(path, fileType, null);
            workspace.ZoomChanged += OnZoomChanged;
            workspace.ActiveLayerChanged += OnActiveDocumentChanged;
            workspace.DocumentChanged += (s, e) =>
            {
                workspace.Document.LayersChanged += OnActiveDocumentChanged;
                OnActiveDocumentChanged(s, e);
            };
            document.LayersChanged += OnActiveDocumentChanged;
            workspace.History.Changed += OnActiveDocumentChanged;
            workspace.Saved += (s, e) =>
            {
                TouchRecent(workspace.GetFilePath());
                OnActiveDocumentChanged(s, e);
            };
            workspace.PointerMoved += (s, e) => CursorInfoText = string.Format("{0}, {1}", e.X, e.Y);
            this.workspaceHost.AddDocumentWorkspace(workspace);
            ActiveDocumentWorkspace = workspace;
            DefaultObject<SessionEvents>.Default.OnOpened(workspace);
            return workspace;
        }

        /// <summary>
        /// Opens an image file in a new workspace; a file that can't be read gives a message.
        /// </summary>
        public bool OpenImage(string path)
        {
            Document document = LoadImage(path);
            if (document == null)
            {
                return false;
            }
            AddDocument(document, path, FileTypes.GetFileType(path));
            TouchRecent(path);
            return true;
        }

        private Document LoadImage(string path)
        {
            FileType fileType = FileTypes.GetFileType(path);
            if (fileType == null || !fileType.SupportsLoading)
            {
                MessageService.Error(GalroNix.WePaint.Strings.LoadImage_Error_ImageTypeNotRecognized, null, this.workspaceHost.FindForm());
                return null;
            }
            try
            {
                Document document;
                using (FileStream stream = File.OpenRead(path))
                {
                    document = fileType.Load(stream);
                }
                if (document == null)
                {
                    MessageService.Error(GalroNix.WePaint.Strings.LoadImage_Error_ImageTypeNotRecognized, null, this.workspaceHost.FindForm());
                }
                return document;
            }
            catch (FileNotFoundException)
            {
                MessageService.Error(GalroNix.WePaint.Strings.LoadImage_Error_FileNotFoundException, null, this.workspaceHost.FindForm());
            }
            catch (Exception ex)
            {
                MessageService.Error(GalroNix.WePaint.Strings.LoadImage_Error_Exception + Environment.NewLine + ex.Message, null, this.workspaceHost.FindForm());
            }
            return null;
        }

        private void TouchRecent(string path)
        {
            bm.AppContextSettings.Default.LoadRecentImages();
            bm.AppContextSettings.Default.RecentImages.Touch(path);
        }

        /// <summary>
        /// Adds each image file as a new layer of the active image, at its top-left corner.
        /// </summary>
        public void InsertImagesAsLayers(string[] files)
        {
            foreach (string file in files)
            {
                Document loaded = LoadImage(file);
                if (loaded == null)
                {
                    continue;
                }
                using (Surface flat = loaded.Flatten())
                {
                    AddLayerWithImage(flat.Bitmap, Path.GetFileNameWithoutExtension(file), GalroNix.WePaint.Strings.ImportFromFileAction_Name);
                }
            }
        }

        private void AddLayerWithImage(Image image, string name, string historyName)
        {
            cx.DocumentWorkspace workspace = ActiveDocumentWorkspace;
            BitmapLayer layer = new BitmapLayer(workspace.Document.Size);
            layer.Name = name;
            using (Graphics g = Graphics.FromImage(layer.Surface.Bitmap))
            {
                g.DrawImageUnscaled(image, 0, 0);
            }
            workspace.History.PushNewMemento(new hq.BitmapHistoryItem(historyName, null, workspace, layer));
            workspace.Document.InsertUp(layer, workspace.ActiveLayer);
            workspace.ActiveLayer = layer;
        }

        /// <summary>
        /// With resample false, opens a new white image of the size; with resample true, scales
        /// the active image to it. The units and resolution say how the size was given.
        /// </summary>
        public bool TryResize(Size newSize, MeasurementUnit units, double resolution, bool resample)
        {
            if (newSize.Width <= 0 || newSize.Height <= 0)
            {
                return false;
            }
            if (!resample)
            {
                Document document = new Document(newSize);
                BitmapLayer background = new BitmapLayer(newSize);
                background.Surface.Clear(ColorBgra.FromColor(Color.White));
                background.Name = GalroNix.WePaint.Strings.Layer_Background_Name;
                background.IsBackground = true;
                document.Insert(0, background);
                document.Dirty = false;
                AddDocument(document, null, null);
                return true;
            }
            ChangeDocument(GalroNix.WePaint.Strings.ResizeAction_Name, newSize, (g, layer, size) =>
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.Half;
                g.DrawImage(layer.Surface.Bitmap, new Rectangle(Point.Empty, size));
            });
            return true;
        }

        /// <summary>
        /// Gives the active workspace a new document of the size whose layers are drawn from the
        /// old ones, as one history step.
        /// </summary>
        private void ChangeDocument(string historyName, Size newSize, Action<Graphics, BitmapLayer, Size> drawLayer)
        {
            cx.DocumentWorkspace workspace = ActiveDocumentWorkspace;
            Document old = workspace.Document;
            int activeIndex = workspace.ActiveLayerIndex;
            Document document = new Document(newSize);
            foreach (Layer oldLayer in old.Layers)
            {
                BitmapLayer layer = new BitmapLayer(newSize);
                layer.LoadProperties(oldLayer.SaveProperties(), true);
                using (Graphics g = Graphics.FromImage(layer.Surface.Bitmap))
                {
                    drawLayer(g, (BitmapLayer)oldLayer, newSize);
                }
                document.Insert(document.Layers.Count, layer);
            }
            workspace.History.PushNewMemento(new DocumentHistoryMemento(historyName, null, workspace));
            workspace.Document = document;
            workspace.ActiveLayer = document.Layers[activeIndex];
        }

        private bool CloseWorkspace(cx.DocumentWorkspace workspace)
        {
            if (workspace.Document.Dirty)
            {
                ActiveDocumentWorkspace = workspace;
                bool? save = MessageService.AskQuestionOrCancel(string.Format(GalroNix.WePaint.Strings.CloseWorkspaceAction_IntroText_Format, workspace.GetTitle()), GalroNix.WePaint.Strings.CloseWorkspaceAction_Title);
                if (save == null || (save == true && !workspace.DoSave()))
                {
                    return false;
                }
            }
            this.workspaceHost.RemoveDocumentWorkspace(workspace);
            ActiveDocumentWorkspace = DocumentWorkspaces.LastOrDefault();
            DefaultObject<SessionEvents>.Default.OnClosed(workspace);
            return true;
        }

        /// <summary>
        /// Closes every image, asking to save the changed ones; false when the user cancelled.
        /// </summary>
        public bool CloseAll()
        {
            foreach (cx.DocumentWorkspace workspace in DocumentWorkspaces.ToArray())
            {
                if (!CloseWorkspace(workspace))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
