/*
 * Sorts names with the Windows shell's logical comparison, so digit runs compare by numeric value:
 * "Dev2" before "Dev10".
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

class DAQmxNameComparer : IComparer<string>
{
    [DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
    static extern int StrCmpLogical(string x, string y);

    public int Compare(string x, string y)
    {
        return StrCmpLogical(x, y);
    }
}
