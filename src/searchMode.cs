/*
 * Declares searchMode, an enum of two values: Find and Replace.
 */
using System.Windows.Forms;

namespace pomeditor
{
    public enum searchMode
    {
        Find, Replace
    }
}
