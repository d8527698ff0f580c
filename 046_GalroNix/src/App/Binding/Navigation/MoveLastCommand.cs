/*
 * Moves dke to its last item.
 */
namespace App.Binding.Navigation
{
    public class MoveLastCommand : aa.BindingNavigationCommandBase
    {
        protected override void Execute()
        {
            dke.MoveLast();
        }

        public override bool CanExecute()
        {
            // Disabled when already on the last index; for example, Count 5 and Position 4 give
            // false.
            return aiq() && dke.Position < dke.Count - 1;
        } 
    }
}
