/*
 * Holds cement properties in public fields only; unassigned numbers stay zero, strings null.
 */
namespace Proektirane_systava_na_betona
{
    public class Ciment
    {
        public double minC;
        public string type;
        public double Rc;
        public double dB1;
        public double ROo;
        public double ROc;
        public string classVyzdeistvie;
    }
}
