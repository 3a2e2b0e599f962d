/*
 * Turns per-unit quantities into moist and per-batch amounts. Moisture percentages raise the P and
 * EDM masses, the water they carry is subtracted from the mix water, and Dk, computed from masses
 * and densities, scales everything to the volume Vk. The methods keep no state, so callers pass
 * each result into the next call, and labResults draws the final figures.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Proektirane_systava_na_betona
{
    
    public class ProizvodstvenEtap
    {
        public double Pvl;
        public double EDMvl;
        public double Vp, Vedm, Vn;
        public double Dk,Vk;
        public double Vz, Vodaz, Cz, EDMz, Pz;
        /// <summary>
        /// wp is a percent, not a fraction: 1000 with wp=5 gives 1050.
        /// </summary>
        public double equitonPvl(double p_second, double wp)
        {
            return p_second * (1 + (wp / 100));
        }
        public double equitionEDMvl(double EDM_second, double wEDM)
        {
            return EDM_second * (1 + (wEDM/ 100));
        }
        /// <summary>
        /// This is the water held in the damp P; getVn subtracts it from the mix water.
        /// </summary>
        public double getVp(double P_secon,double Wp)
        {
            return P_secon * (Wp / 100);
        }
        public double VEDM(double EDM_secon,double wEDM)
        {
            return EDM_secon * (wEDM / 100);
        }
        /// <summary>
        /// A result below zero means the two moist materials bring more water than V_secon allows.
        /// </summary>
        public double getVn(double V_secon,double Vp,double VEDM )
        {
            return V_secon - (Vp + VEDM);
        }
        /// <summary>
        /// Each mass is divided by its own density and the sum is inverted, so masses and densities
        /// must share units. A zero density makes its term infinite and Dk becomes 0.
        /// </summary>
        public double getDk(double C_sekon,double Pvl,double EDMvl,double ROoc,double ROov_pqsyk,double ROov_edm)
        {
            return 1 / ((C_sekon / ROoc) + (Pvl / ROov_pqsyk) + (EDMvl / ROov_edm));
        }
        /// <summary>
        /// getCz, getVodaz, getPz and getEDMz all multiply by Vz, so this must be called first.
        /// </summary>
        public double getVz(double Dk,double Vk)
        {
            return Dk * Vk;
        }
        public double getCz(double Vz, double C_secon)
        {
            return Vz * C_secon;
        }
        public double getVodaz(double Vz, double Vn)
        {
            return Vz * Vn;
        }
        public double getPz(double Vz,double Pvl)
        {
            return Vz * Pvl;
        }
        public double getEDMz(double Vz,double EDMvl)
        {
            return Vz * EDMvl;
        }

        /// <summary>
        /// Both ratios divide by Cz, so a zero Cz prints infinity or NaN. Text is drawn at fixed
        /// pixel positions on pt.
        /// </summary>
        public void labResults(Graphics pt,double Cz,double Pz,double EDMz)
        {
            pt.DrawString("Ц : П : ЕДМ"+ "   =   1 : " + Math.Round(Pz/Cz,2) + " : " + Math.Round(EDMz / Cz, 2), new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), 40, 20);
            pt.DrawString("Ц = " + Math.Round(Cz) + " кг.   П = " + Math.Round(Pz) + " кг.   ЕДМ = " + Math.Round(EDMz) + " кг.", new Font("Arial", 10, FontStyle.Regular), new SolidBrush(Color.Black), 40, 45);
        }

        public ProizvodstvenEtap()
        { 
        }
    }
}
