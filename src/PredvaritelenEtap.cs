/*
 * Holds design inputs together with references to Ciment, Tables, Pqsak and EDM objects, which the
 * constructor creates so that each of those fields is non-null after construction. getDmax works
 * only from its arguments and does not read the instance fields.
 */
using System.Windows.Forms;

namespace Proektirane_systava_na_betona
{
    public class PredvaritelenEtap
    {
        public double S, As, Dm, Dbp;
        public bool typeConstruction;
        public double Rm,dmax;
        public Ciment ciment;
        public Pqsak pqs;
        public EDM edm;
        public Tables tables;
       

        /// <summary>
        /// Takes the smallest of 0.5*Dm, 2*As/3 and Dbp/3, then steps up through the ascending
        /// thresholds so that the last one reached wins. For example, Dm=50, As=36 and Dbp=90 give
        /// 25, 24 and 30, so tmp=24 and the result is 20. Any tmp below 5 returns 0.
        /// </summary>
        public double getDmax(double As, double Dm,double Dbp)//uslovie za definirane na max razmer na zara
        {
            double tmp,Dmax=0;
            tmp = 0.5 * Dm;
            if (tmp > (2 * As / 3))
            {
                tmp = 2 * As / 3;
            }
            if (tmp > Dbp / 3)
            {
                tmp = Dbp / 3;
            }
            if (tmp >= 5)
                Dmax = 5;
            if (tmp >= 10)
                Dmax = 10;
            if (tmp >= 15)
                Dmax = 15;
            if (tmp >= 20)
                Dmax = 20;
            if (tmp >= 30)
                Dmax = 30;
            if (tmp >= 40)
                Dmax = 40;
            if (tmp >= 60)
                Dmax = 60;
            if (tmp >= 80)
                Dmax = 80;
            return Dmax;
        }
        public PredvaritelenEtap()
        {
            ciment = new Ciment();
            tables = new Tables();
            pqs = new Pqsak();
            edm = new EDM();
        }
    }
}
