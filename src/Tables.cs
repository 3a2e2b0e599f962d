/*
 * Maps text codes and values to numeric design constants. getMinC, getdB1, getdB2 and getdB3
 * compare the input against fixed strings and return the matching number, or 0 for any unmatched
 * or null input. getTypeP returns one of three strings, and getdB2 recognises exactly those three,
 * so getTypeP's output can be passed straight to getdB2. The constructor allocates table1 as a 4
 * by 4 array.
 */
using System.Windows.Forms;

namespace Proektirane_systava_na_betona
{
    public class Tables
    {
        public double[,] table1;
        /// <summary>
        /// Every if is tested in turn, and matching is exact and case-sensitive, so "xc1" or an
        /// unknown code returns 0, just like X0.
        /// </summary>
        public double getMinC(string classVyzdeistvie)
        {
            double minC=0;
            if (classVyzdeistvie == "X0")
            {
                minC = 0;
            }
            if (classVyzdeistvie == "XC1")
            {
                minC = 260;
            }
            if (classVyzdeistvie == "XC2")
            {
                minC = 280;
            }
            if (classVyzdeistvie == "XC3")
            {
                minC = 280;
            }
            if (classVyzdeistvie == "XC4")
            {
                minC = 300;
            }
            if (classVyzdeistvie == "XS1")
            {
                minC = 300;
            }
            if (classVyzdeistvie == "XS2")
            {
                minC = 320;
            }
            if (classVyzdeistvie == "XS3")
            {
                minC = 340;
            }
            if (classVyzdeistvie == "XD1")
            {
                minC = 300;
            }
            if (classVyzdeistvie == "XD2")
            {
                minC = 300;
            }
            if (classVyzdeistvie == "XD3")
            {
                minC = 320;
            }
            if (classVyzdeistvie == "XF1")
            {
                minC = 300;
            }
            if (classVyzdeistvie == "XF2")
            {
                minC = 300;
            }
            if (classVyzdeistvie == "XF3")
            {
                minC = 320;
            }
            if (classVyzdeistvie == "XF4")
            {
                minC = 340;
            }
            if (classVyzdeistvie == "XA1")
            {
                minC = 300;
            }
            if (classVyzdeistvie == "XA2")
            {
                minC = 320;
            }
            if (classVyzdeistvie == "XA3")
            {
                minC = 360;
            }
            return minC;
        }
        /// <summary>
        /// The default is returned for any Me outside (2.3, 3.5]. For example, Me=1.0, 2.3 or 4.0
        /// all give the first string, while Me=2.6 first matches the opening test and is then
        /// overwritten by the second.
        /// </summary>
        public string getTypeP(double Me)
        {
            string typePqsak = "ситнозърнест";
            if ((Me >= 1.7) && (Me >= 2.3))//mejdin modyl
            {
                typePqsak = "ситнозърнест";
            }
            if ((Me > 2.3) && (Me <= 2.9))//mejdin modyl
            {
                typePqsak = "среднозърнест";
            }
            if ((Me > 2.9) && (Me <= 3.5))//mejdin modyl
            {
                typePqsak = "едрозърнест";
            }
            return typePqsak;
        }
        /// <summary>
        /// The codes are written in Cyrillic letters, so a Latin look-alike spelling will not match
        /// and yields 0.
        /// </summary>
        public double getdB1(string typeCiment)
        {
            double dB1 = 0;
            if (typeCiment == "СЕМ I")
            {
                dB1 = 0;
            }
            if (typeCiment == "СЕМ II P(Q)")
            {
                dB1 = 15;
            }
            if (typeCiment == "СЕМ II S")
            {
                dB1 = 0;
            }
            if (typeCiment == "СЕМ II V(W)")
            {
                dB1 = 10;
            }
            if (typeCiment == "СЕМ III")
            {
                dB1 = 0;
            }
            if (typeCiment == "СЕМ IV")
            {
                dB1 = 10;
            }
            if (typeCiment == "СЕМ V")
            {
                dB1 = 0;
            }
            return dB1;
        }
        /// <summary>
        /// Returns a positive, zero or negative offset for the three strings in getTypeP's order,
        /// and 0 for anything else.
        /// </summary>
        public double getdB2(string EdrinaNaPqsyka)
        {
            double dB2 = 0;
            if (EdrinaNaPqsyka == "ситнозърнест")
            {
                dB2 = 10;
            }
            if (EdrinaNaPqsyka == "среднозърнест")
            {
                dB2 = 0;
            }
            if (EdrinaNaPqsyka == "едрозърнест")
            {
                dB2 = -10;
            }
            return dB2;
        }
        /// <summary>
        /// Only two strings are recognised, and any other value returns 0, the same as the first.
        /// </summary>
        public double getdB3(string typeEDM)
        {
            double dB3 = 0;
            if (typeEDM == "чакъл")
            {
                dB3 = 0;
            }
            if (typeEDM == "трошен камък")
            {
                dB3 = 10;
            }
            return dB3;
        }
        public double getA(string typeEDM, double Rc)
        {
            return table1[0, 0];
        }
        public double getA1(string typeEDM, double Rc)
        {
            return table1[0, 0];
        }
        public Tables()
        {
            table1 = new double[4, 4];
            table1[0, 0] = 0.53;
        }
       
    }
}
