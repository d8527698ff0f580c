/*
 * Adds a new item through dke, enabled only when aiq() passes and dke.AllowNew is true.
 */
namespace App.Binding.Adding
{
    public class AddNewCommand : aa.BindingNavigationCommandBase
    {
        protected override void Execute()
        {
            dke.AddNew();
        }

        public override bool CanExecute()
        {
            return aiq() && dke.AllowNew;
        } 
    }
}
