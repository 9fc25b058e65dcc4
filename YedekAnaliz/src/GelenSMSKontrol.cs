/*
 * Declares a public class that holds only an empty parameterless constructor and no state.
 */
using System.Windows.Forms;

namespace YedekAnaliz
{
    public class GelenSMSKontrol
    {
        public GelenSMSKontrol()
        {
        }
    }
}
