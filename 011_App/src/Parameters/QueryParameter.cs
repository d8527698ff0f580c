/*
 * Mutable key/value pair with no equality override, so lists compare instances by reference.
 */
namespace Parameters
{
    public class QueryParameter
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
