/*
 * Computes mix quantities from formulas: a ratio w, a base water amount, then water, cement mass
 * and the masses of two more components. It ends by drawing the result. Each calculation takes its
 * inputs as arguments and returns a value. Only checkCmin and labResults read the public fields,
 * so callers must store C, P and EDM first. Values chain in order: getw and getVotc, getWater,
 * getC, getCT, getAlfa, getEDM, then getP.
 */
using System;
using System.Drawing;

namespace Proektirane_systava_na_betona
{
    public class EquationPeriod //klas za matemati4eskiq period
    {
        public double w;
        public double C;
        public double Votc;
        public double P;
        public double EDM;
        public double alfa;
        public double CT;
        public double Water;
        /// <summary>
        /// Averages two estimates; the first is recomputed with a1 and a minus sign when it is 0.4
        /// or less, e.g. a=0.6, Rc=40, Rm=20 gives 24/32=0.75, kept.
        /// </summary>
        public double getw(double Rc,double Rm,double a,double a1, double m)
        {
            double ctoinosti1=0, ctoinosti2=0;

            ctoinosti1 =  a * Rc / (Rm + 0.5 * a * Rc);
            if (ctoinosti1 <= 0.4)
            {
                ctoinosti1 =  a1*Rc / (Rm - 0.5*a1*Rc);
            }
            ctoinosti2 =  Math.Pow( Rc / (m*Rm), 0.5);

            return (ctoinosti1 + ctoinosti2) / 2;//izq=2ame formula
        }
        public double getVotc(double Dm1, double S)
        {
            double koeficient=0;
            // Only Dm1 of 10, 15, 20, 30, 40, 60 or 80 sets an offset; any other value leaves 0.
            if (Dm1 == 10)
            {
                koeficient = -9;
            }
            if (Dm1 == 15)
            {
                koeficient = -2;
            }
            if (Dm1 == 20)
            {
                koeficient = +5;
            }
            if (Dm1 == 30)
            {
                koeficient = +12;
            }
            if (Dm1 == 40)
            {
                koeficient = +19;
            }
            if (Dm1 == 60)
            {
                koeficient = +26;
            }
            if (Dm1 == 80)
            {
                koeficient = +33;
            }
            // Example: S=20 and Dm1=20 gives log base 1.016674 of 12, about 150.3, plus 5.
            return Math.Log(S / 10 + 10, 1.016674) + koeficient;//izv4islqvame s formulata s kojato koeficionta q izvej hm
        }
        public double getWater(double Votc, double dB1,double dB2,double dB3)
        {
            return Votc + dB1 + dB2 + dB3;
        }
        public double getC(double w, double Water)
        {
            // w=0 gives an infinite or NaN result, not an exception.
            return Water / w;
        }
        public bool checkCmin(double minC)
        {
            // Strict comparison, so C equal to minC returns false.
            return this.C > minC;
        }
        public double getCT(double C, double ROcc, double Water)
        {
            return (C * 1000) / ROcc + Water;
        }
        public double getAlfa(double CT)
        {
            return 0.82 + 0.0024 * CT;
        }
        public double getEDM(double alfa, double ROos, double ROc)
        {
            return (1 * ROos * ROc) / (ROos + alfa * (ROc - ROos));//matematicheski period
        }
        public double getP(double ROcp, double ROcedm, double EDM,double C,double Water,double ROcc)
        {
            // The part of 1000 left after the volumes of EDM, cement and water is turned into mass
            // with ROcp.
            return (1000 - (((EDM * 1000) / ROcedm) + ((C * 1000) / ROcc) + Water)) * ROcp / 1000;
        }
        public void labResults(Graphics pt)
        {
            // Ratios use rounded masses; a C that rounds to 0 makes them infinite or NaN.
            double M4 = Math.Round(EDM);

            double M6 = Math.Round(C);
            double M3 = Math.Round(P);
            pt.DrawString("Ц : П : ЕДМ   =   1 : " + (Math.Round((M3 / M6), 2)) + " : " + (Math.Round((M4 / M6), 2)), new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), 40, 20);
            pt.DrawString("Ц = " + M6 + " кг.   П = " + M3 + " кг.   ЕДМ = " + M4 + " кг.", new Font("Arial", 10), new SolidBrush(Color.Black), 40, 45);
        }
    }
}
