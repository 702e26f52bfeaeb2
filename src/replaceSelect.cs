/*
 * Declares replaceSelect, an enum of three values: Yes, No and All.
 */
using System.Windows.Forms;

namespace pomeditor
{
    public enum replaceSelect
    {
        Yes, No, All
    }
}
