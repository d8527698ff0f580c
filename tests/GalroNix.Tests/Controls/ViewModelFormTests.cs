namespace GalroNix.Tests.Controls
{
    using System.Windows.Forms;
    using GalroNix.Windows.Forms.Views;
    using GalroNix.Windows.Views;
    using Xunit;

    /// <summary>A product window over its view model, as the products build theirs on ViewModelForm.</summary>
    public class ViewModelFormTests
    {
        public class NameModel : ViewModelBase
        {
            public string Name { get; set; } = "report.pdf";
            public int Loads;

            public override void OnLoad()
            {
                base.OnLoad();
                Loads++;
            }

            public void Close()
            {
                RaiseRequestClose();
            }
        }

        public class NameForm : ViewModelForm<NameModel>
        {
            public readonly TextBox NameBox = new TextBox();

            public NameForm()
            {
                NameBox.DataBindings.Add("Text", viewModelBindingSource, "Name");
                Controls.Add(NameBox);
            }
        }

        /// <summary>
        /// The form makes its model on load (or takes the one it was given), shows the model's data,
        /// tells the model of the load exactly once, and closes when the model asks.
        /// </summary>
        [Fact]
        public void AFormShowsItsModelHearsItAndClosesForIt()
        {
            User.Startup();
            using (var form = new NameForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("report.pdf", form.NameBox.Text);
                Assert.Same(form, form.ViewModel.View);
                Assert.Equal(1, form.ViewModel.Loads);

                form.ViewModel.Close();
                Assert.False(form.Visible);
            }

            var given = new NameModel { Name = "letter.pdf" };
            using (var form = new NameForm { ViewModel = given })
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("letter.pdf", form.NameBox.Text);
                Assert.Equal(1, given.Loads);
            }
        }
    }
}
