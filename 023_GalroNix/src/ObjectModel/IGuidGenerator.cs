/*
 * Produces Guid values; a separate parameterless Support call returns a true or false flag.
 */
using System;

namespace GalroNix.ObjectModel
{
    public interface IGuidGenerator
    {
        Guid Generate();
        bool Support();
    }
}
