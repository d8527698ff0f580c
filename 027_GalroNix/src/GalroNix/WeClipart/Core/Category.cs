/*
 * Generic named container. Its public Items list is created empty with each instance, so it is not
 * null unless reassigned.
 */
using System.Collections.Generic;

namespace GalroNix.WeClipart.Core
{
    public class Category<T> {
        public Category() { }
        public Category(string name) {
            Name = name;
        }

        public List<T> Items = new List<T>();

        public string Name { get; set; }
    }
}
