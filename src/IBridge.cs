/*
 * Marker interface with no members, which FormPeraSatis implements.
 */
using System.Windows.Forms;

namespace WeldaFen
{
    public interface IBridge
    {
    }
}
