/*
 * NUnit tests that drive the real windows instead of calling the calculations directly. WhenShown
 * hooks Application.Idle, so a callback runs once a matching form is open, and Start uses it to
 * fill and confirm the input dialog that appears while Form1 is shown. ToldWhenShown records in
 * the shared static told whether a message box appeared, and closes it. Each test then checks the
 * report text in form.richTextBox1 or values taken from the form after clicking its buttons by
 * control name.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Proektirane_systava_na_betona
{
    public class FormTests
    {
        /// <summary>
        /// On each idle pass, scans the open forms and hands the first match to answer; the
        /// predicate can be called many times before any form matches.
        /// </summary>
        static void WhenShown(Func<Form, bool> which, Action<Form> answer)
        {
            EventHandler idle = null;
            idle = delegate
            {
                // Copies the collection first, because answer may close or open forms, which would
                // change Application.OpenForms while it is being enumerated.
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (which(f))
                    {
                        // Unsubscribes before calling answer, because answer may open a modal
                        // window whose message loop raises Idle again and would run this handler a
                        // second time.
                        Application.Idle -= idle;
                        answer(f);
                    }
                }
            };
            Application.Idle += idle;
        }

        /// <summary>
        /// Registers the dialog hook before Show, so it is already in place when the input dialog
        /// opens; fill runs first and then OK is clicked.
        /// </summary>
        static Form1 Start(Action<Form> fill)
        {
            WhenShown(f => f is InputForm, delegate(Form f)
            {
                fill(f);
                ((Button)f.Controls["buttonOK"]).PerformClick();
            });
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Set only by the handler registered in ToldWhenShown; each test that uses it resets it
        /// through that method first.
        /// </summary>
        static bool told;

        static void ToldWhenShown()
        {
            told = false;
            // Matches the message box by its type name and closes it at once, so the click that
            // raised it can return.
            WhenShown(f => f.GetType().Name == "MessageBoxForm", delegate(Form f)
            {
                told = true;
                f.Close();
            });
        }

        static void Click(Form form, string name)
        {
            ((Button)form.Controls[name]).PerformClick();
        }

        [Test]
        public void InputDialog_StoresTheEnteredAndTheDerivedValues()
        {
            bool stayedOpen = false;
            Form1 form = Start(delegate(Form f)
            {
                f.Controls["textBoxRc"].Text = "";
                ToldWhenShown();
                try { ((Button)f.Controls["buttonOK"]).PerformClick(); }
                catch (FormatException) { }
                stayedOpen = told && f.Visible;
                f.Controls["textBoxRc"].Text = "42,5";
                f.Controls["comboBoxTypeC"].Text = "СЕМ II P(Q)";
                f.Controls["comboBoxClass"].Text = "XC4";
                f.Controls["textBoxMe"].Text = "2,6";
                f.Controls["comboBoxTypeEDM"].Text = "трошен камък";
                ((RadioButton)f.Controls["radioButtonKolona"]).Checked = true;
            });
            PredvaritelenEtap dadeno = form.Dadeno;
            Assert.IsTrue(stayedOpen);
            Assert.AreEqual(42.5, dadeno.ciment.Rc);
            // The expected values follow from the choices above: XC4 gives minC 300, "СЕМ II P(Q)"
            // gives dB1 15, Me 2.6 gives the medium grading, crushed stone gives dB3 10, and the
            // default As 60, Dm 200 and Dbp 150 give dmax 40.
            Assert.AreEqual(300, dadeno.ciment.minC);
            Assert.AreEqual(15, dadeno.ciment.dB1);
            Assert.AreEqual("среднозърнест", dadeno.pqs.edrina);
            Assert.AreEqual(10, dadeno.edm.dB3);
            Assert.AreEqual(40, dadeno.dmax);
            Assert.IsFalse(dadeno.typeConstruction);
            StringAssert.Contains("тип на конструкцията: Широчина на колоната", form.richTextBox1.Text);
            form.Close();
        }

        // First: Mono's Application.Run does not end here once forms were shown outside it.
        [Test, Order(1)]
        public void Main_ReadsTheDecimalCommaWhateverTheSystemCulture()
        {
            Form1 form = null;
            Thread start = new Thread(delegate()
            {
                // With the invariant culture a comma is not a decimal separator, so reading the
                // default "42,5" as 42.5 shows that Main sets up comma parsing itself.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                WhenShown(f => f is InputForm, delegate(Form f)
                {
                    ((Button)f.Controls["buttonOK"]).PerformClick();
                    // Closing Form1 lets Main return, so Join below finishes and form has been
                    // captured.
                    WhenShown(g => g is Form1, delegate(Form g) { form = (Form1)g; g.Close(); });
                });
                typeof(Form1).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            });
            start.Start();
            start.Join();
            Assert.AreEqual(42.5, form.Dadeno.ciment.Rc);
        }

        [Test]
        public void StageII_ComputesTheCompositionFromTheInput()
        {
            // With no changes, the default inputs must produce these rounded stage-two figures in
            // the report.
            Form1 form = Start(delegate(Form f) { });
            StringAssert.Contains("Vотч = 187 dm3", form.richTextBox1.Text);
            StringAssert.Contains("Ц = 346 кг.", form.richTextBox1.Text);
            StringAssert.Contains("Проверката за минималното количество цимент излиза", form.richTextBox1.Text);
            form.Close();
        }

        [Test]
        public void StageIII_CorrectsTheQuantitiesByTheTrialBatch()
        {
            Form1 form = Start(delegate(Form f) { });
            string report = form.richTextBox1.Text;
            // An empty field must only show a message: the report must stay the same and the next
            // stage's button must stay disabled.
            form.Controls["textBoxdP"].Text = "";
            ToldWhenShown();
            Click(form, "button4");
            Assert.IsTrue(told);
            Assert.AreEqual(report, form.richTextBox1.Text);
            Assert.IsFalse(form.Controls["buttonKoli4estva2"].Enabled);
            form.Controls["textBoxdP"].Text = "5";
            Click(form, "button4");
            EquationPeriod eq = form.PaintResultI;
            // Recomputes the expected corrected quantities from the stage-two result: 0.017 of
            // each quantity, a volume Vbpk built from them, then a scale of 1000/Vbpk, rounded to
            // whole kilograms.
            double Cprim = 0.017 * eq.C, Pprim = 0.017 * eq.P, Vprim = 0.017 * eq.Water;
            double Vbpk = 17 + 0.06 * Cprim / 3100 + 0.06 * Vprim + 0.05 * Pprim / 1550;
            StringAssert.Contains("Ц`` = " + Math.Round(1000 / Vbpk * 1.06 * Cprim) + " кг.", form.richTextBox1.Text);
            StringAssert.Contains("П`` = " + Math.Round(1000 / Vbpk * 1.05 * Pprim) + " кг.", form.richTextBox1.Text);
            Assert.IsTrue(form.Controls["buttonKoli4estva2"].Enabled);
            form.Close();
        }

        [Test]
        public void StageIV_GivesTheBatchQuantities()
        {
            Form1 form = Start(delegate(Form f) { });
            Click(form, "button4");
            string report = form.richTextBox1.Text;
            form.Controls["textBoxVk2"].Text = "";
            ToldWhenShown();
            Click(form, "buttonKoli4estva2");
            Assert.IsTrue(told);
            Assert.AreEqual(report, form.richTextBox1.Text);
            form.Controls["textBoxVk2"].Text = "0,80";
            Click(form, "buttonKoli4estva2");
            ExperimentalPeriod exp = form.Experimental;
            // 1300, 1450 and 1480 are the default bulk densities of cement, wet sand and wet
            // aggregate, and 1.03 and 1.01 are one plus their default moistures of 3 and 1
            // percent.
            double Dk = 1 / (exp.Csekon / 1300 + exp.Psekon * 1.03 / 1450 + exp.EDMsekon * 1.01 / 1480);
            StringAssert.Contains("Дк = " + Math.Round(Dk, 2) + "\n", form.richTextBox1.Text);
            // 0.8 is the value typed into textBoxVk2 above.
            StringAssert.Contains("Цз = " + Math.Round(0.8 * Dk * exp.Csekon) + " кг", form.richTextBox1.Text);
            form.Close();
        }

        [Test]
        public void SaveReport_WritesTheReportAsRtf()
        {
            // The old file is deleted first, so the assertion can only pass on a file written by
            // this run.
            string file = Path.Combine(Path.GetTempPath(), "otchet");
            File.Delete(file + ".rtf");
            Form1 form = Start(delegate(Form f) { });
            // The hook catches whichever non-main window opens, finds the file-name combo box by
            // its text "proba", replaces the name with the temp path and confirms through the
            // dialog's accept button.
            WhenShown(f => !(f is Form1), delegate(Form f)
            {
                foreach (Control c in f.Controls)
                    if (c is ComboBox && c.Text == "proba")
                        c.Text = file;
                ((Button)f.AcceptButton).PerformClick();
            });
            Click(form, "buttonSaveResults");
            StringAssert.StartsWith("{\\rtf", File.ReadAllText(file + ".rtf"));
            form.Close();
        }

        [Test]
        public void Exit_ClosesTheForm()
        {
            // button2 must close and dispose Form1.
            Form1 form = Start(delegate(Form f) { });
            Click(form, "button2");
            Assert.IsTrue(form.IsDisposed);
        }
    }
}
