/*
 * Specializes the generic Category so that it holds ClipartItem entries, with an optional name.
 */
namespace Categories {
    using GalroNix.WeClipart.Core;
    using Entries;

	class ClipartCategory : Category<ClipartItem> {
        public ClipartCategory() { }
        public ClipartCategory(string name) : base(name) { }
    }
}
