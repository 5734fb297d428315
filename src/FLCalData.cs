/*
 * Holds a plain set of public numbers in two parallel groups, suffixed 1 and 2, each with Set,
 * Lim, Imon and Pmon pairs, plus a Recovery flag; it has no behaviour beyond construction.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Wavelength.IO;

namespace FL593
{
    public class FLCalData
    {
        public bool Recovery;
        public double Set1M;
        public double Set1B;
        public double Lim1M;
        public double Lim1B;
        public double Imon1M;
        public double Imon1B;
        public double Pmon1M;
        public double Pmon1B;

        public double Set2M;
        public double Set2B;
        public double Lim2M;
        public double Lim2B;
        public double Imon2M;
        public double Imon2B;
        public double Pmon2M;
        public double Pmon2B;

        /// <summary>
        /// Recovery is set false explicitly; every double field stays at its default of zero until
        /// a caller assigns it.
        /// </summary>
        public FLCalData()
        {
            Recovery = false;
        }
    }
}
