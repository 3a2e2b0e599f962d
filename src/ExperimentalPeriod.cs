namespace Proektirane_systava_na_betona
{
    public class ExperimentalPeriod
    {
        public double Vbp; //obem na probnata smes
        public double Cprim, Vprim, Pprim, EDMprim; //Masa pyrva2a iteracii
        public double dCprim, dVprim, dPprim, dEDMprim;//skloneniq pyrva iteraciq
        public double SUMdCprim, SUMdVprim, SUMdPprim, SUMdEDMprim;//obwa skloslwnie pyrva iteraciq
        public double SumCprim, SumVprim, SumPprim, SumEDMprim;//obwa masa pyrva iteraciq
        public double VbpK;//korigiran obem
        public double Csekon, Vsekon, Psekon, EDMsekon;//Masa vtora2a iteracii

        public double equation_prim(double Vbp, double Masa)//prva iteraciq
        {
            // Scales a per-1000 mass to the trial volume. Vbp=20 and Masa=300 give 6.
            return (Vbp / 1000) * Masa;
        }

        public double equationSUMd_prim(double dMasa_prim, double Masa_prim)//vrushta obwoto skloslnenie pyrva iteraciq
        {
            // dMasa_prim is a percentage, so 5 on 6 gives 0.3.
            return (dMasa_prim / 100) * Masa_prim;
        }
        public double equationSUM_prim(double Masa_prim , double SUMdMasa_prim)//obwa masa prva iteraciq
        {           
            return Masa_prim  + SUMdMasa_prim;
        }

        //starta vtora iteraciq


        public double korigiran_Obem(double ROs_ciment,double Vbp,double SUMdC_prim,double SUMdV_prim,double SUMdP_prim,double ROs_pqsyk,double  SUMdEDM_prim ,double ROs_EDM)
        {
            // The water deviation is added as is. The cement, sand and EDM deviations are divided
            // by their densities first.
            return Vbp + SUMdC_prim / ROs_ciment + SUMdV_prim + SUMdP_prim / ROs_pqsyk+ SUMdEDM_prim/ROs_EDM;
        }

        public double korigirani_koli4estva(double Vbpk,double SumMasa_prim)
        {
            // Scales back to 1000. Vbpk=20.5 and a mass of 6.3 give about 307.3.
            return 1000 / Vbpk * SumMasa_prim;
        }
    }
}
