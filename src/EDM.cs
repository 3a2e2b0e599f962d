/*
 * Public-field data holder with no logic; numeric fields default to zero until set.
 */
namespace Proektirane_systava_na_betona
{
    public class EDM
    {
        public string type;
        public double ROos;
        public double ROov;
        public double ROc;
        public double w;
        public double dB3;
    }
}
