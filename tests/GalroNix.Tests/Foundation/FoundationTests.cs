namespace GalroNix.Tests.Foundation
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Reflection;
    using System.Windows.Forms;
    using GalroNix.Drawing.PathText;
    using GalroNix.Framework;
    using GalroNix.Framework.ComponentModel;
    using GalroNix.Windows.Input;
    using GalroNix.Windows.Views;
    using Xunit;

    public class CommandTests
    {
        static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void BoundButtonRunsTheCommandAndFollowsItsStateOnIdle()
        {
            bool allowed = true;
            int runs = 0;
            var command = new ViewCommand { ExecuteDelegate = p => runs++, CanExecuteDelegate = p => allowed };
            using (var button = new Button())
            {
                CommandManager.BindCommand(button, command);
                Click(button);
                Assert.Equal(1, runs);

                allowed = false;
                CommandManager.UpdateState();
                Assert.False(button.Enabled);
                Click(button);
                Assert.Equal(1, runs);
            }
        }

        [Fact]
        public void ExecutingCanCancelARun()
        {
            int runs = 0, executed = 0;
            var command = new ViewCommand { ExecuteDelegate = p => runs++ };
            command.Executed += (s, e) => executed++;
            command.Executing += (s, e) => e.Cancel = true;
            command.Execute();
            Assert.Equal(0, runs);
            Assert.Equal(0, executed);
        }
    }

    public class HistoryTests
    {
        class Counter : IHistoryTrackable
        {
            int value;
            public HistoryManager HistoryManager { get; } = new HistoryManager();

            public int Value
            {
                get { return value; }
                set
                {
                    int old = this.value;
                    this.value = value;
                    HistoryManager.Add(this, () => Value = old);
                }
            }
        }

        [Fact]
        public void UndoStepsBackAndRedoReplaysWhatUndoRecorded()
        {
            var counter = new Counter();
            counter.Value = 1;
            counter.Value = 2;

            counter.HistoryManager.Undo();
            Assert.Equal(1, counter.Value);
            counter.HistoryManager.Undo();
            Assert.Equal(0, counter.Value);
            Assert.False(counter.HistoryManager.CanUndo);

            counter.HistoryManager.Redo();
            Assert.Equal(1, counter.Value);
            Assert.True(counter.HistoryManager.CanUndo);

            counter.Value = 5;
            Assert.False(counter.HistoryManager.CanRedo);
        }
    }

    public class LookupViewModel : ViewModelBase
    {
    }

    [ViewSupport(typeof(LookupViewModel))]
    public class LookupView : IViewModelView
    {
        public object ViewModel { get; set; }
    }

    public class LookupTarget
    {
    }

    [CommandBinderSupport(typeof(LookupTarget))]
    public class LookupTargetBinder : GenericVisualCommandBinderBase<LookupTarget>
    {
    }

    public class AttributeLookupTests
    {
        [Fact]
        public void ViewModelServiceFindsTheViewMarkedForAViewModel()
        {
            ViewModelService.EnabledViewSupportProcess = true;
            try
            {
                var service = new ViewModelService();
                Assert.Equal(typeof(LookupView), service.GetViewType(typeof(LookupViewModel)));
            }
            finally
            {
                ViewModelService.EnabledViewSupportProcess = false;
            }
        }

        [Fact]
        public void CommandBinderManagerFindsTheBinderMarkedForATarget()
        {
            Assert.IsType<LookupTargetBinder>(CommandBinderManager.GetCommandBinder(new LookupTarget()));
        }
    }

    public class PathTextTests
    {
        [Fact]
        public void CenteredTextSitsInTheMiddleOfTheLineAndAboveIt()
        {
            var generator = new BezierTextGenerator { Alignment = PathTextAlignment.Center, VerticalAlignment = PathTextVerticalAlignment.OverPath };
            using (var font = new Font(FontFamily.GenericSansSerif, 20))
            using (GraphicsPath path = generator.GetPathByLine(new PointF(0, 100), new PointF(400, 100), "HELLO", font))
            {
                RectangleF bounds = path.GetBounds();
                Assert.InRange(bounds.X + bounds.Width / 2, 190f, 210f);
                Assert.True(bounds.Bottom <= 100.5f);
                Assert.True(bounds.Width > 20);
            }
        }

        [Fact]
        public void ARightToLeftLineIsTurnedRoundKeepingTheTextAtTheSameEnd()
        {
            using (var font = new Font(FontFamily.GenericSansSerif, 20))
            {
                var backward = new BezierTextGenerator { Alignment = PathTextAlignment.Left };
                var forward = new BezierTextGenerator { Alignment = PathTextAlignment.Right };
                using (GraphicsPath turned = backward.GetPathByLine(new PointF(400, 100), new PointF(0, 100), "HELLO", font))
                using (GraphicsPath plain = forward.GetPathByLine(new PointF(0, 100), new PointF(400, 100), "HELLO", font))
                {
                    RectangleF a = turned.GetBounds(), b = plain.GetBounds();
                    Assert.Equal(b.X, a.X, 1);
                    Assert.Equal(b.Y, a.Y, 1);
                    Assert.True(a.X + a.Width / 2 > 200);
                }
            }
        }
    }

    public class CollectionTests
    {
        [Fact]
        public void ItemListMovesAndInsertsBlocksAtAPositionItem()
        {
            var list = new ItemList<string>(new[] { "a", "b", "c", "d" });
            list.MoveToCurrent(new[] { "a", "b" }, "c");
            Assert.Equal(new[] { "c", "a", "b", "d" }, list);

            list.Insert("d", new[] { "x", "y" });
            Assert.Equal(new[] { "c", "a", "b", "x", "y", "d" }, list);

            list.Insert(-1, new[] { "z" });
            Assert.Equal("z", list[list.Count - 1]);
        }

        public class SelectionHolder
        {
            public ItemList<string> SelectedItems { get; set; } = new ItemList<string>();
        }

        public class SelectionView : Control
        {
            System.Collections.IList selection = new string[0];
            public System.Collections.IList Selection
            {
                get { return selection; }
                set { selection = value; if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty); }
            }
            public event EventHandler SelectionChanged;
        }

        [Fact]
        public void AViewsSelectionListIsWrittenIntoAnItemListProperty()
        {
            var holder = new SelectionHolder();
            using (var form = new Form())
            {
                var view = new SelectionView();
                form.Controls.Add(view);
                view.DataBindings.Add(new Binding("Selection", holder, "SelectedItems", true, DataSourceUpdateMode.OnPropertyChanged));
                form.Show();
                view.Selection = new System.Collections.ArrayList { "b", "c" };
                Assert.Equal(new[] { "b", "c" }, holder.SelectedItems);
            }
        }
    }
}
