using System.Windows.Forms;

namespace Proektirane_systava_na_betona
{
    public class Tables
    {
        public double[,] table1;
        public double getTypeC(string classVyzdeistvie)
        {
            double Type_C=0;
            if (classVyzdeistvie == "X0")
            {
                Type_C = 0;
            }
            if (classVyzdeistvie == "XC1")
            {
                Type_C = 260;
            }
            if (classVyzdeistvie == "XC2")
            {
                Type_C = 280;
            }
            if (classVyzdeistvie == "XC3")
            {
                Type_C = 280;
            }
            if (classVyzdeistvie == "XC4")
            {
                Type_C = 300;
            }
            if (classVyzdeistvie == "XS1")
            {
                Type_C = 300;
            }
            if (classVyzdeistvie == "XS2")
            {
                Type_C = 320;
            }
            if (classVyzdeistvie == "XS3")
            {
                Type_C = 340;
            }
            if (classVyzdeistvie == "XD1")
            {
                Type_C = 300;
            }
            if (classVyzdeistvie == "XD2")
            {
                Type_C = 300;
            }
            if (classVyzdeistvie == "XD3")
            {
                Type_C = 320;
            }
            if (classVyzdeistvie == "XF1")
            {
                Type_C = 300;
            }
            if (classVyzdeistvie == "XF2")
            {
                Type_C = 300;
            }
            if (classVyzdeistvie == "XF3")
            {
                Type_C = 320;
            }
            if (classVyzdeistvie == "XF4")
            {
                Type_C = 340;
            }
            if (classVyzdeistvie == "XA1")
            {
                Type_C = 300;
            }
            if (classVyzdeistvie == "XA2")
            {
                Type_C = 320;
            }
            if (classVyzdeistvie == "XA3")
            {
                Type_C = 360;
            }
            return Type_C;
        }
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
        public double getdB1(string typeConcrate)
        {
            double dB1 = 0;
            if (typeConcrate == "СЕМ I")
            {
                dB1 = 0;
            }
            if (typeConcrate == "СЕМ II P(Q)")
            {
                dB1 = 15;
            }
            if (typeConcrate == "СЕМ II S")
            {
                dB1 = 0;
            }
            if (typeConcrate == "СЕМ II V(W)")
            {
                dB1 = 10;
            }
            if (typeConcrate == "СЕМ III")
            {
                dB1 = 0;
            }
            if (typeConcrate == "СЕМ IV")
            {
                dB1 = 10;
            }
            if (typeConcrate == "СЕМ V")
            {
                dB1 = 0;
            }
            return dB1;
        }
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
            double A = table1[0, 0];
            return A;
        }
        public double getA1(string typeEDM, double Rc)
        {
            double A = table1[0, 0];
            return A;
        }
        public Tables()
        {
            table1 = new double[4, 4];
            table1[0, 0] = 0.53;
        }
       
    }
}
