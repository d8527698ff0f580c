/*
 * Reports a position, maps an index to a position, checks a position against the range, and
 * returns that range.
 */
using System;

namespace GalroNix.Framework.Data
{
    public interface IPositionProvider
    {
        int GetPosition();
        int GetPosition(int index);

        bool IsInRange(int position);
        Range GetPositionRange();
    }
}
