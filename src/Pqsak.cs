/*
 * Groups public numeric fields and one string, all left at defaults by the empty constructor.
 */
using System.Windows.Forms;

namespace Proektirane_systava_na_betona
{
    public class Pqsak
    {
        public double Me,ROos,ROov,ROc,w,dB2;
        public string edrina;
        public Pqsak()
        { 
        }
    }
}
