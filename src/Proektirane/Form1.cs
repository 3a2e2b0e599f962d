/*
 * Runs a staged concrete mix design and writes a running report into richTextBox1. On load,
 * InputForm fills a PredvaritelenEtap with the input data, which is echoed to the report, and an
 * EquationPeriod computes cement, water, sand and aggregate amounts per cubic metre; panel1 draws
 * these. The experimental button then scales those amounts to a trial sample using the form's text
 * boxes and stores an ExperimentalPeriod. Only after that does it enable the quantities button,
 * which builds a ProizvodstvenEtap for one batch and has panel2 draw it. Each stage reads the
 * state left by the one before, so the buttons must be used in that order.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Proektirane_systava_na_betona
{
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Input data filled in by InputForm during Form1_Load; every later stage reads densities
		/// and moisture values from it.
		/// </summary>
		public PredvaritelenEtap Dadeno;
		/// <summary>
		/// Computational-stage results, assigned at the end of Form1_Load; panel1_Paint and
		/// button4_Click both dereference it.
		/// </summary>
		public EquationPeriod PaintResultI;
		/// <summary>
		/// Assigned only when button4_Click finishes; buttonKoli4estva2 stays disabled until then,
		/// so its handler never sees this as null.
		/// </summary>
		public ExperimentalPeriod Experimental;
		public ProizvodstvenEtap pe;
		/// <summary>
		/// Set true only after pe is assigned, so panel2_Paint does not draw before production
		/// results exist.
		/// </summary>
		public Boolean pe_r = false;
		/// <summary>
		/// Number of decimal places used when rounding the trial-sample amounts in the experimental
		/// stage.
		/// </summary>
		public int to4 = 3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		public System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonSaveResults;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.TextBox textBoxVbp;
		private System.Windows.Forms.Button buttonKoli4estva2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBoxdC;
		private System.Windows.Forms.TextBox textBoxdV;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBoxdP;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBoxdEDM;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxVk2;

		
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is only non-null if designer-managed components were added; base.Dispose
			// runs in every case.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.textBoxVbp = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonSaveResults = new System.Windows.Forms.Button();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.buttonKoli4estva2 = new System.Windows.Forms.Button();
			this.textBoxVk2 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.button6 = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxdC = new System.Windows.Forms.TextBox();
			this.textBoxdV = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxdP = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxdEDM = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Info;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Location = new System.Drawing.Point(192, 32);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(312, 80);
			this.panel1.TabIndex = 1;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.Info;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Location = new System.Drawing.Point(192, 144);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(312, 80);
			this.panel2.TabIndex = 2;
			this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
			// 
			// richTextBox1
			// 
			this.richTextBox1.BackColor = System.Drawing.SystemColors.Info;
			this.richTextBox1.Location = new System.Drawing.Point(8, 272);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
			this.richTextBox1.Size = new System.Drawing.Size(496, 144);
			this.richTextBox1.TabIndex = 3;
			this.richTextBox1.Text = "";
			// 
			// textBoxVbp
			// 
			this.textBoxVbp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVbp.Location = new System.Drawing.Point(96, 136);
			this.textBoxVbp.Name = "textBoxVbp";
			this.textBoxVbp.Size = new System.Drawing.Size(48, 20);
			this.textBoxVbp.TabIndex = 4;
			this.textBoxVbp.Text = "17";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(48, 136);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 23);
			this.label1.TabIndex = 5;
			this.label1.Text = "Vб.пр.:";
			// 
			// buttonSaveResults
			// 
			this.buttonSaveResults.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.buttonSaveResults.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonSaveResults.Location = new System.Drawing.Point(8, 432);
			this.buttonSaveResults.Name = "buttonSaveResults";
			this.buttonSaveResults.Size = new System.Drawing.Size(104, 23);
			this.buttonSaveResults.TabIndex = 0;
			this.buttonSaveResults.Text = "Запамети отчет";
			this.buttonSaveResults.Click += new System.EventHandler(this.buttonSaveResults_Click);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "rtf";
			this.saveFileDialog1.FileName = "proba";
			this.saveFileDialog1.Title = "Запаметяване на получените резултати";
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button2.Location = new System.Drawing.Point(400, 432);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(104, 23);
			this.button2.TabIndex = 0;
			this.button2.Text = "Изход";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.button3.Enabled = false;
			this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button3.Location = new System.Drawing.Point(120, 432);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(104, 23);
			this.button3.TabIndex = 0;
			this.button3.Text = "За програмата";
			this.button3.Visible = false;
			// 
			// button4
			// 
			this.button4.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button4.Location = new System.Drawing.Point(8, 168);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(137, 23);
			this.button4.TabIndex = 0;
			this.button4.Text = "Експериметален етап";
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// buttonKoli4estva2
			// 
			this.buttonKoli4estva2.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.buttonKoli4estva2.Enabled = false;
			this.buttonKoli4estva2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonKoli4estva2.Location = new System.Drawing.Point(368, 240);
			this.buttonKoli4estva2.Name = "buttonKoli4estva2";
			this.buttonKoli4estva2.Size = new System.Drawing.Size(137, 23);
			this.buttonKoli4estva2.TabIndex = 0;
			this.buttonKoli4estva2.Text = "Количества";
			this.buttonKoli4estva2.Click += new System.EventHandler(this.buttonKoli4estva2_Click);
			// 
			// textBoxVk2
			// 
			this.textBoxVk2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVk2.Location = new System.Drawing.Point(272, 240);
			this.textBoxVk2.Name = "textBoxVk2";
			this.textBoxVk2.Size = new System.Drawing.Size(48, 20);
			this.textBoxVk2.TabIndex = 4;
			this.textBoxVk2.Text = "0,80";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(248, 240);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(22, 23);
			this.label4.TabIndex = 5;
			this.label4.Text = "Vк:";
			// 
			// button6
			// 
			this.button6.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.button6.Enabled = false;
			this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button6.Location = new System.Drawing.Point(8, 16);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(80, 23);
			this.button6.TabIndex = 0;
			this.button6.Text = "Данни";
			this.button6.Visible = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(328, 240);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(26, 23);
			this.label2.TabIndex = 5;
			this.label2.Text = "[m3]";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 48);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(29, 23);
			this.label6.TabIndex = 5;
			this.label6.Text = "д Ц`:";
			// 
			// textBoxdC
			// 
			this.textBoxdC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxdC.Location = new System.Drawing.Point(39, 47);
			this.textBoxdC.Name = "textBoxdC";
			this.textBoxdC.Size = new System.Drawing.Size(25, 20);
			this.textBoxdC.TabIndex = 4;
			this.textBoxdC.Text = "6";
			// 
			// textBoxdV
			// 
			this.textBoxdV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxdV.Location = new System.Drawing.Point(40, 80);
			this.textBoxdV.Name = "textBoxdV";
			this.textBoxdV.Size = new System.Drawing.Size(22, 20);
			this.textBoxdV.TabIndex = 4;
			this.textBoxdV.Text = "6";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 82);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(29, 23);
			this.label7.TabIndex = 5;
			this.label7.Text = "д В`:";
			// 
			// textBoxdP
			// 
			this.textBoxdP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxdP.Location = new System.Drawing.Point(137, 48);
			this.textBoxdP.Name = "textBoxdP";
			this.textBoxdP.Size = new System.Drawing.Size(23, 20);
			this.textBoxdP.TabIndex = 4;
			this.textBoxdP.Text = "0";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(107, 51);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(29, 23);
			this.label8.TabIndex = 5;
			this.label8.Text = "д П`:";
			// 
			// textBoxdEDM
			// 
			this.textBoxdEDM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxdEDM.Location = new System.Drawing.Point(137, 78);
			this.textBoxdEDM.Name = "textBoxdEDM";
			this.textBoxdEDM.Size = new System.Drawing.Size(23, 20);
			this.textBoxdEDM.TabIndex = 4;
			this.textBoxdEDM.Text = "0";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(89, 81);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(46, 23);
			this.label9.TabIndex = 5;
			this.label9.Text = "д ЕДМ`:";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(165, 81);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(21, 13);
			this.label10.TabIndex = 5;
			this.label10.Text = "[%]";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(167, 50);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(21, 13);
			this.label12.TabIndex = 5;
			this.label12.Text = "[%]";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(65, 50);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(21, 13);
			this.label13.TabIndex = 5;
			this.label13.Text = "[%]";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(64, 83);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(21, 13);
			this.label11.TabIndex = 5;
			this.label11.Text = "[%]";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(192, 121);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(256, 23);
			this.label3.TabIndex = 5;
			this.label3.Text = "Количества на бетона за едно забъркване:";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(192, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(264, 18);
			this.label5.TabIndex = 5;
			this.label5.Text = "Състав на бетона:";
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(513, 464);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxVbp);
			this.Controls.Add(this.richTextBox1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.buttonSaveResults);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.buttonKoli4estva2);
			this.Controls.Add(this.textBoxVk2);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.button6);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.textBoxdC);
			this.Controls.Add(this.textBoxdV);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.textBoxdP);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.textBoxdEDM);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label5);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "Проектиране състава на бетона";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("bg-BG");
			Application.Run(new Form1());
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			#region predvaritelen
			// The same object is handed to InputForm, and ShowDialog blocks until that dialog
			// closes, so the report lines below read whatever the dialog stored in it.
			PredvaritelenEtap dadeno = new PredvaritelenEtap();
			this.Dadeno = dadeno;
			InputForm input = new InputForm();
			input.dadeno = dadeno;
			input.ShowDialog();
			richTextBox1.Text += "I. Етап на предварително проучване\n\n";
			richTextBox1.Text += "Цимент:\nтип: " + Dadeno.ciment.type + "\n";
			richTextBox1.Text += "клас на въздействие: " + Dadeno.ciment.classVyzdeistvie + "\n";
			richTextBox1.Text += "Rc = " + Dadeno.ciment.Rc + " MPa\n";
			richTextBox1.Text += "специфична плътност: " + Dadeno.ciment.ROc +" кг/м3\n";
			richTextBox1.Text += "обемна плътност: " + Dadeno.ciment.ROo + " кг/м3\n\n";
			richTextBox1.Text += "Цмин = " + Dadeno.ciment.minC + " кг\n";
			richTextBox1.Text += "водна добавка = " + Dadeno.ciment.dB1 + " дм3\n\n";
			richTextBox1.Text += "Пясък:\nМодул на едрина: " + Dadeno.pqs.Me + "\n";
			richTextBox1.Text += "специфична плътност: " + Dadeno.pqs.ROc + " кг/м3\n";
			richTextBox1.Text += "обемна плътност в сухо състояние: " + Dadeno.pqs.ROos + " кг/м3\n";
			richTextBox1.Text += "обемна плътност в влажно състояние: " + Dadeno.pqs.ROov + " кг/м3\n";
			richTextBox1.Text += "влажност: " + Dadeno.pqs.w + " %\n\n";
			richTextBox1.Text += "едрина: " + Dadeno.pqs.edrina + "\n";
			richTextBox1.Text += "водна добавка: " + Dadeno.pqs.dB2 + " дм3\n\n";
			richTextBox1.Text += "ЕДМ:\nтип: " + Dadeno.edm.type + "\n";
			richTextBox1.Text += "специфична плътност: " + Dadeno.edm.ROc + " кг/м3\n";
			richTextBox1.Text += "обемна плътност в сухо състояние: " + Dadeno.edm.ROos + " кг/м3\n";
			richTextBox1.Text += "обемна плътност в влажно състояние: " + Dadeno.edm.ROov + " кг/м3\n";
			richTextBox1.Text += "влажност: " + Dadeno.edm.w + " %\n\n";
			richTextBox1.Text += "водна добавка: " + Dadeno.edm.dB3 + " дм3\n\n";
			richTextBox1.Text += "Ас = " + Dadeno.As + " мм\n";
			richTextBox1.Text += "Dm = " + Dadeno.Dm + " мм\n";
			richTextBox1.Text += "Dbp = " + Dadeno.Dbp + " мм\n";
			richTextBox1.Text += "S = " + Dadeno.S + " мм\n";
			richTextBox1.Text += "тип на конструкцията: ";
			// typeConstruction true selects the slab-thickness wording; false selects the
			// column-width wording.
			if (Dadeno.typeConstruction == true)
				richTextBox1.Text += "Дебелина на плочата\n";
			else
				richTextBox1.Text += "Широчина на колоната\n";
			richTextBox1.Text += "Rm =  " + Dadeno.Rm + " MPa\n\n";
			richTextBox1.Text += "dmax = " + Dadeno.dmax + " мм\n\n\n";
			#endregion
			EquationPeriod eq = new EquationPeriod();
			richTextBox1.Text += "II. Изчислителен етап\n\n";
			// w is computed from cement strength Rc, Rm and the table value for the aggregate type
			// and Rc; that table value is passed for two parameters, with 5 as the last argument.
			eq.w=eq.getw(dadeno.ciment.Rc,dadeno.Rm,dadeno.tables.getA(dadeno.edm.type,dadeno.ciment.Rc),dadeno.tables.getA(dadeno.edm.type, dadeno.ciment.Rc),5);
			richTextBox1.Text += "w = " + Math.Round(eq.w,3) + "\n";
			// Each step from here feeds the next: Votc gives Water, w and Water give C, C and
			// Water give CT, CT gives alfa, alfa gives EDM, and EDM, C and Water give P.
			// Reordering these calls would use unset fields.
			eq.Votc=eq.getVotc(dadeno.dmax,dadeno.S);
			richTextBox1.Text += "Vотч = " + Math.Round(eq.Votc) + " dm3\n\n";
			eq.Water=eq.getWater(eq.Votc,dadeno.ciment.dB1,dadeno.pqs.dB2,dadeno.edm.dB3);
			richTextBox1.Text += "В = " + Math.Round(eq.Water) + " dm3\n";
			eq.C=eq.getC(eq.w,eq.Water);
			richTextBox1.Text += "Ц = " + Math.Round(eq.C) + " кг.\n\n";
			// A failed minimum-cement check only warns the user and adds a note to the report; the
			// calculation still continues with the computed C.
			if (eq.checkCmin(dadeno.ciment.minC) == false)
			{
				MessageBox.Show("Проверката за минималното количество цимент не излиза");
				richTextBox1.Text += "Проверката за минималното количество цимент не излиза\n\n";
			}
			else
				richTextBox1.Text += "Проверката за минималното количество цимент излиза\n\n";
			eq.CT= eq.getCT(eq.C,dadeno.ciment.ROc,eq.Water);
			richTextBox1.Text += "Vцт = " + Math.Round(eq.CT) + " dm3\n";
			eq.alfa=eq.getAlfa(eq.CT);
			richTextBox1.Text += "алфа = " + Math.Round(eq.alfa,2 )+ "\n\n";
			eq.EDM=eq.getEDM(eq.alfa,dadeno.edm.ROos,dadeno.edm.ROc);
			richTextBox1.Text += "ЕДМ = " + Math.Round(eq.EDM) + " кг.\n";
			eq.P=eq.getP(dadeno.pqs.ROc,dadeno.edm.ROc,eq.EDM,eq.C,eq.Water,dadeno.ciment.ROc);
			richTextBox1.Text += "П = " + Math.Round(eq.P) + " кг.\n\n";
			// Ratios are relative to cement, e.g. C = 300 and P = 600 gives 1:2 for sand.
			richTextBox1.Text += "Ц:П:ЕДМ = 1:" + Math.Round(eq.P/eq.C,2) + ":" + Math.Round(eq.EDM/eq.C,2) + "\n\n\n";
			// Stored only after every result is set; the form is first painted after Load, so
			// panel1_Paint finds it ready.
			this.PaintResultI = eq;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
		}

		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Redraws the computational results on panel1 each time the panel is painted.
			PaintResultI.labResults(panel1.CreateGraphics());
		}

		private void buttonSaveResults_Click(object sender, System.EventArgs e)
		{
			// Cancelling the dialog leaves the report unsaved and unchanged.
			if(saveFileDialog1.ShowDialog() != DialogResult.OK)
				return;
			// RichTextBox.SaveFile with only a path writes the report in rich text format.
			if(saveFileDialog1.FileName.Length>0)
				this.richTextBox1.SaveFile(saveFileDialog1.FileName);
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			
			#region experiment
			// Each click builds a fresh experimental result and appends another section III, and
			// Experimental is replaced at the end.
			ExperimentalPeriod exp=new ExperimentalPeriod();
			// Snapshot of the report so a parse failure can remove the partly appended section.
			string otchet=richTextBox1.Text;
			try
			{
				richTextBox1.Text+="\nIII. Експериментален етап\n\n";
				// Parsed under the bg-BG culture; the default "17" parses to 17.
				exp.Vbp=Convert.ToDouble(textBoxVbp.Text);
				richTextBox1.Text+="обем на бетоновата проба: " + exp.Vbp +" m3.\n\n";
	//второ			
				exp.Cprim=exp.equation_prim(exp.Vbp,this.PaintResultI.C);
				richTextBox1.Text+="Ц` = " + Math.Round(exp.Cprim,to4) + " кг.\n";
				exp.Pprim=exp.equation_prim(exp.Vbp,this.PaintResultI.P);
				richTextBox1.Text+="П` = " + Math.Round(exp.Pprim,to4) + " кг.\n";
				exp.EDMprim=exp.equation_prim(exp.Vbp,this.PaintResultI.EDM);
				richTextBox1.Text+="ЕДМ` = " + Math.Round(exp.EDMprim,to4) + " кг.\n";
				exp.Vprim=exp.equation_prim(exp.Vbp,this.PaintResultI.Water);
				richTextBox1.Text+="В` = " + Math.Round(exp.Vprim,to4) + " кг.\n\n";
	//трето
				exp.dCprim = Convert.ToDouble(textBoxdC.Text);
				richTextBox1.Text+="делта Ц` = " + Math.Round(exp.dCprim) + " %\n";
				exp.dEDMprim = Convert.ToDouble(textBoxdEDM.Text);
				richTextBox1.Text+="делта ЕДМ` = " + Math.Round(exp.dEDMprim) + " %\n";
				exp.dVprim = Convert.ToDouble(textBoxdV.Text);
				richTextBox1.Text+="делта В` = " + Math.Round(exp.dVprim) + " %\n";
				exp.dPprim = Convert.ToDouble(textBoxdP.Text);
				richTextBox1.Text+="делта П` = " + Math.Round(exp.dPprim) + " %\n\n";
			}
			catch(FormatException)
			{
				// Restores the snapshot, so a bad entry leaves no half-written section III.
				richTextBox1.Text=otchet;
				MessageBox.Show("Въведете число във всяко поле");
				return;
			}
	//четвърто
			exp.SUMdCprim = exp.equationSUMd_prim(exp.dCprim,exp.Cprim);
			richTextBox1.Text+="Сума делта Ц` = " + Math.Round(exp.SUMdCprim,to4) + " кг.\n";
			exp.SUMdEDMprim = exp.equationSUMd_prim(exp.dEDMprim,exp.EDMprim);
			richTextBox1.Text+="Сума делта ЕДМ` = " + Math.Round(exp.SUMdEDMprim,to4) + " кг.\n";
			exp.SUMdVprim = exp.equationSUMd_prim(exp.dVprim,exp.Vprim);
			richTextBox1.Text+="Сума делта В` = " + Math.Round(exp.SUMdVprim,to4) + " кг.\n";
			exp.SUMdPprim = exp.equationSUMd_prim(exp.dPprim,exp.Pprim);
			richTextBox1.Text+="Сума делта П` = " + Math.Round(exp.SUMdPprim,to4) + " кг.\n\n";
	//пето
			exp.SumCprim = exp.equationSUM_prim(exp.Cprim,exp.SUMdCprim);
			richTextBox1.Text+="Сума Ц` = " + Math.Round(exp.SumCprim,to4) + " кг.\n";
			exp.SumEDMprim = exp.equationSUM_prim(exp.EDMprim,exp.SUMdEDMprim);
			richTextBox1.Text+="Сума ЕДМ` = " + Math.Round(exp.SumEDMprim,to4) + " кг.\n";
			exp.SumVprim = exp.equationSUM_prim(exp.Vprim,exp.SUMdVprim);
			richTextBox1.Text+="Сума В` = " + Math.Round(exp.SumVprim,to4) + " кг.\n";
			exp.SumPprim = exp.equationSUM_prim(exp.Pprim,exp.SUMdPprim);
			richTextBox1.Text+="Сума П` = " + Math.Round(exp.SumPprim,to4) + " кг.\n\n";
	//шесто
			exp.VbpK=exp.korigiran_Obem(Dadeno.ciment.ROc,exp.Vbp,exp.SUMdCprim,exp.SUMdVprim,exp.SUMdPprim,Dadeno.pqs.ROos,exp.SUMdEDMprim,Dadeno.edm.ROos);
			richTextBox1.Text+="Vб.пр./коректно/ = " + Math.Round(exp.VbpK,2) + " dm3\n\n";
	//седмо
			exp.Csekon=exp.korigirani_koli4estva(exp.VbpK,exp.SumCprim);
			richTextBox1.Text+="Ц`` = " + Math.Round(exp.Csekon)+ " кг.\n";
			exp.Psekon=exp.korigirani_koli4estva(exp.VbpK,exp.SumPprim);
			richTextBox1.Text+="П`` = " + Math.Round(exp.Psekon)+ " кг.\n";
			exp.EDMsekon=exp.korigirani_koli4estva(exp.VbpK,exp.SumEDMprim);
			richTextBox1.Text+="ЕДМ`` = " + Math.Round(exp.EDMsekon)+ " кг.\n";
			exp.Vsekon=exp.korigirani_koli4estva(exp.VbpK,exp.SumVprim);
	//osmo
			richTextBox1.Text+="В`` = " + Math.Round(exp.Vsekon)+ " кг.\n\n";
			#endregion
			// Enabled only after a successful run, which guarantees Experimental is set before the
			// production stage can start.
			this.buttonKoli4estva2.Enabled=true;
			this.Experimental=exp;
		}

		private void buttonKoli4estva2_Click(object sender, System.EventArgs e)
		{
			
			#region proiza
			ProizvodstvenEtap proiza =new ProizvodstvenEtap();
			// Snapshot used to undo the section header if the bin volume does not parse.
			string otchet=richTextBox1.Text;
			try
			{
				richTextBox1.Text+="\nIV. Производствен етап\n\n";
				proiza.Vk=Convert.ToDouble(textBoxVk2.Text);
			}
			catch(FormatException)
			{
				richTextBox1.Text=otchet;
				MessageBox.Show("Въведете число във всяко поле");
				return;
			}
			richTextBox1.Text+="обем на коша = " + proiza.Vk +" m3\n\n";
			// Wet sand and aggregate masses come from the corrected dry amounts and the moisture
			// percentages from the input data.
			proiza.Pvl=proiza.equitonPvl(Experimental.Psekon,this.Dadeno.pqs.w);
			richTextBox1.Text+="Пвл = " + Math.Round(proiza.Pvl)+" кг.\n";
			proiza.EDMvl=proiza.equitionEDMvl(Experimental.EDMsekon,Dadeno.edm.w);
			richTextBox1.Text+="ЕДМвл = " + Math.Round(proiza.EDMvl)+" кг.\n\n";
			// Water carried in by sand and aggregate is computed from the same corrected amounts
			// and moisture values.
			proiza.Vp=proiza.getVp(Experimental.Psekon,Dadeno.pqs.w);
			richTextBox1.Text+="Вп = " + Math.Round(proiza.Vp)+ " dm3\n";
			proiza.Vedm=proiza.VEDM(Experimental.EDMsekon,Dadeno.edm.w);
			richTextBox1.Text+="Ведм = " + Math.Round(proiza.Vedm) + " dm3\n\n";
			// Vn depends on Vp and Vedm, so those two must be computed first.
			proiza.Vn=proiza.getVn(Experimental.Vsekon,proiza.Vp,proiza.Vedm);
			richTextBox1.Text+="Вн = " + Math.Round(proiza.Vn)+" dm3\n\n";
			// Dk uses the corrected cement amount, the wet sand and aggregate masses and the bulk
			// densities from the input data.
			proiza.Dk=proiza.getDk(Experimental.Csekon,proiza.Pvl,proiza.EDMvl,Dadeno.ciment.ROo,Dadeno.pqs.ROov,Dadeno.edm.ROov);
			richTextBox1.Text+="Дк = " + Math.Round(proiza.Dk,2)+"\n\n";
			// Batch volume Vz is derived from Dk and the bin volume Vk, and every batch amount
			// below is taken from it.
			proiza.Vz=proiza.getVz(proiza.Dk,proiza.Vk);
			richTextBox1.Text+="Vз = " + Math.Round(proiza.Vz,3)+ " m3\n\n";
			richTextBox1.Text+="При следните влажности:\n\tпясък = " + Dadeno.pqs.w.ToString() + "%\n";
			richTextBox1.Text+="\tЕДМ = " + Dadeno.edm.w.ToString()+"%\nколичествата са:\n";
			proiza.Cz=proiza.getCz(proiza.Vz,Experimental.Csekon);
			richTextBox1.Text+="\tЦз = " + Math.Round(proiza.Cz) + " кг\n";
			proiza.Vodaz=proiza.getVodaz(proiza.Vz,proiza.Vn);
			richTextBox1.Text+="\tВз = " + Math.Round(proiza.Vodaz) + " кг\n";
			proiza.Pz=proiza.getPz(proiza.Vz,proiza.Pvl);
			richTextBox1.Text+="\tПз = " + Math.Round(proiza.Pz) + " кг\n";
			proiza.EDMz=proiza.getEDMz(proiza.Vz,proiza.EDMvl);
			richTextBox1.Text+="\tЕДМз = " +  Math.Round(proiza.EDMz) + " кг\n\n";
			// Ratios divide by Cz, e.g. Cz = 100 and Pz = 200 gives 1:2.
			richTextBox1.Text+="Ц:П:ЕДМ = 1:"+ Math.Round(proiza.Pz/proiza.Cz,2) +":" + Math.Round(proiza.EDMz/ proiza.Cz,2);
			// pe is assigned before pe_r is set, and Refresh then forces panel2 to repaint with
			// the new amounts.
			pe = proiza;
			pe_r = true;
			panel2.Refresh();
			#endregion
		}

		private void panel2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Until the production stage has run, panel2 paints nothing.
			if(this.pe_r==true)
				pe.labResults(this.panel2.CreateGraphics(),pe.Cz,pe.Pz,pe.EDMz);
		}
	}
}
