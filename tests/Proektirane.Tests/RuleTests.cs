/*
 * Unit tests of the calculation rules, without any window: getDmax, the Tables lookups, getw and
 * checkCmin. Each test builds a fresh object and checks fixed input and output pairs, including
 * the values used for unknown or boundary input.
 */
using System;
using NUnit.Framework;

namespace Proektirane_systava_na_betona
{
    public class RuleTests
    {
        [Test]
        public void GetDmax_TakesTheSmallestLimitAndTheSizeBelowIt()
        {
            PredvaritelenEtap dadeno = new PredvaritelenEtap();
            // Each case makes a different argument the smallest limit; the last two show the
            // result falling to 5 and then to 0 when no size fits.
            Assert.AreEqual(20, dadeno.getDmax(100, 50, 300));
            Assert.AreEqual(30, dadeno.getDmax(45, 200, 300));
            Assert.AreEqual(15, dadeno.getDmax(100, 200, 50));
            Assert.AreEqual(80, dadeno.getDmax(300, 400, 600));
            Assert.AreEqual(5, dadeno.getDmax(9, 200, 300));
            Assert.AreEqual(0, dadeno.getDmax(6, 200, 300));
        }

        [Test]
        public void Tables_LookUpTheCementValues()
        {
            Tables tables = new Tables();
            Assert.AreEqual(0, tables.getMinC("X0"));
            Assert.AreEqual(320, tables.getMinC("XS2"));
            Assert.AreEqual(360, tables.getMinC("XA3"));
            // An unknown exposure class gives 0, the same as X0.
            Assert.AreEqual(0, tables.getMinC("XZ9"));
            Assert.AreEqual(15, tables.getdB1("СЕМ II P(Q)"));
            Assert.AreEqual(10, tables.getdB1("СЕМ IV"));
            // "СЕМ V" has no adjustment and gives 0.
            Assert.AreEqual(0, tables.getdB1("СЕМ V"));
        }

        [Test]
        public void Tables_LookUpTheAggregateValues()
        {
            Tables tables = new Tables();
            // Fineness moduli 2.0, 2.9 and 3.5 fall in the fine, medium and coarse gradings, which
            // then map to dB2 values of 10, 0 and -10.
            Assert.AreEqual("ситнозърнест", tables.getTypeP(2.0));
            Assert.AreEqual("среднозърнест", tables.getTypeP(2.9));
            Assert.AreEqual("едрозърнест", tables.getTypeP(3.5));
            Assert.AreEqual(10, tables.getdB2("ситнозърнест"));
            Assert.AreEqual(0, tables.getdB2("среднозърнест"));
            Assert.AreEqual(-10, tables.getdB2("едрозърнест"));
            Assert.AreEqual(0, tables.getdB3("чакъл"));
            Assert.AreEqual(10, tables.getdB3("трошен камък"));
        }

        [Test]
        public void GetW_AveragesTheTwoFormulasAndTakesTheSecondBelow04()
        {
            EquationPeriod eq = new EquationPeriod();
            // Both expected values are the mean of a ratio term and sqrt(Rc / 150), compared
            // within 1e-12.
            Assert.AreEqual((22.525 / 41.2625 + Math.Sqrt(42.5 / 150)) / 2, eq.getw(42.5, 30, 0.53, 0.53, 5), 1e-12);
            Assert.AreEqual((5.3 / 27.35 + Math.Sqrt(10.0 / 150)) / 2, eq.getw(10, 30, 0.53, 0.53, 5), 1e-12);
        }

        [Test]
        public void CheckCmin_NeedsMoreCementThanTheMinimum()
        {
            EquationPeriod eq = new EquationPeriod();
            eq.C = 300;
            // The comparison is strict: C equal to the minimum fails the check.
            Assert.IsTrue(eq.checkCmin(280));
            Assert.IsFalse(eq.checkCmin(300));
        }
    }
}
