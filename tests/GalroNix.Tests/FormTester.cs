namespace GalroNix.Tests
{
    using System.Reflection;

    /// <summary>Reaches the designer fields of a form, as a user reaches its controls.</summary>
    internal static class FormTester
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }
    }
}
