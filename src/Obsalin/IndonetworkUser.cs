/*
 * Wraps one IndonetworkUserData under a property named data, which stays null until it is
 * assigned.
 */
using System.Diagnostics;

namespace Obsalin;

public class IndonetworkUser
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private IndonetworkUserData _data;

    public IndonetworkUserData data
    {
        get
        {
            return this._data;
        }
        set
        {
            this._data = value;
        }
    }
}
