namespace GalroNix.Tests.WePaint
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using GalroNix.Framework.Services;
    using GalroNix.Windows;
    using GalroNix.WePaint;

    /// <summary>
    /// WePaint's view model on a workspace host in a window, as the main window joins them, with
    /// the messages it shows recorded instead of shown.
    /// </summary>
    internal sealed class WePaintApp : IDisposable
    {
        public readonly Form Window = new Form { Size = new Size(900, 700) };
        public readonly gy.AppViewModel ViewModel = new gy.AppViewModel();
        public readonly kf.WorkspaceHost Host = new kf.WorkspaceHost();
        public static readonly RecordedMessages Messages = new RecordedMessages();
        private static readonly Dictionary<Type, object> Services = (Dictionary<Type, object>)typeof(IocService).GetField("singles", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        private readonly object shownMessages;

        public WePaintApp()
        {
            lock (Services)
            {
                Services.TryGetValue(typeof(IMessageService), out this.shownMessages);
                Services[typeof(IMessageService)] = Messages;
            }
            Window.Controls.Add(Host);
            ViewModel.WorkspaceHost = Host;
            ViewModel.Widgets = new kf.Widgets(ViewModel, Window);
            Host.Widgets = ViewModel.Widgets;
            Window.CreateControl();
            Messages.Clear();
        }

        public cx.DocumentWorkspace Workspace
        {
            get { return ViewModel.ActiveDocumentWorkspace; }
        }

        public Document Document
        {
            get { return Workspace.Document; }
        }

        public BitmapLayer Layer(int index)
        {
            return (BitmapLayer)Document.Layers[index];
        }

        /// <summary>A new white image of the size, as File > New makes it.</summary>
        public WePaintApp New(int width, int height)
        {
            Assert(ViewModel.TryResize(new Size(width, height), GalroNix.WePaint.PresentationCore.MeasurementUnit.Pixel, 96, false));
            Workspace.ScaleFactor = 1;
            return this;
        }

        public Type Tool(string name)
        {
            return ViewModel.EffectHistoryList.Single(t => t.Name == name);
        }

        /// <summary>Drags the mouse over the canvas, in image coordinates.</summary>
        public void Drag(MouseButtons button, params Point[] points)
        {
            Rectangle image = Workspace.GetImageBounds();
            Func<Point, MouseEventArgs> at = p => new MouseEventArgs(button, 1, image.X + p.X, image.Y + p.Y, 0);
            Invoke("OnMouseDown", at(points[0]));
            foreach (Point point in points.Skip(1))
            {
                Invoke("OnMouseMove", at(point));
            }
            Invoke("OnMouseUp", at(points[points.Length - 1]));
        }

        private void Invoke(string method, MouseEventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Workspace, new object[] { e });
        }

        private static void Assert(bool condition)
        {
            if (!condition)
            {
                throw new InvalidOperationException();
            }
        }

        public void Dispose()
        {
            Window.Dispose();
            lock (Services)
            {
                Services[typeof(IMessageService)] = this.shownMessages;
            }
        }
    }

    /// <summary>The messages the program showed, and the answer it gets to its questions.</summary>
    internal sealed class RecordedMessages : IMessageService
    {
        public readonly List<string> Shown = new List<string>();
        public bool? Answer;

        public void Clear()
        {
            Shown.Clear();
            Answer = null;
        }

        public void Notify(Exception ex) { Shown.Add(ex.Message); }
        public void Notify(object owner, string text, string caption) { Shown.Add(text); }
        public void Warn(object owner, string text, string caption) { Shown.Add(text); }
        public void Message(object owner, string text) { Shown.Add(text); }
        public void Message(string text) { Shown.Add(text); }
        public void Message(object owner, string text, string caption) { Shown.Add(text); }
        public void Error(object owner, string text, string caption) { Shown.Add(text); }
        public void Info(object owner, string text, string caption) { Shown.Add(text); }
        public bool AskQuestion(string question, string caption) { Shown.Add(question); return Answer == true; }
        public bool? AskQuestionOrCancel(string question, string caption) { Shown.Add(question); return Answer; }
    }
}
