/*
 * A Label subclass adding no members, so it behaves exactly as Label.
 */
using System.Windows.Forms;

namespace TelreMex
{
    public class lSandart : Label
    {
    }
}
