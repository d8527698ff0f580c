/*
 * Exposes an IQueryable source and a Query method that takes a string parameter named where.
 */
using System.Collections.Generic;
using System.Linq;

namespace GalroNix.ObjectModel
{
    public interface ILinqQueryable
    {
        IQueryable Queryable { get; }
        System.Collections.IEnumerable Query(string where);
    }
}
