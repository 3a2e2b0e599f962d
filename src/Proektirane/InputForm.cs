/*
 * Dialog that collects the inputs for the concrete mix: cement, sand, coarse aggregate and
 * construction data. When OK is clicked, buttonOK_Click parses every field into the shared
 * PredvaritelenEtap held in dadeno, looks up the derived coefficients through dadeno.tables,
 * computes dmax and closes the form. If any number fails to parse, a message box is shown and the
 * dialog stays open so the user can correct it. The caller must assign dadeno before OK is
 * clicked, and reads the results from that same object after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace Proektirane_systava_na_betona
{
	public class InputForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Target for every entered and derived value; buttonOK_Click writes into it and never
		/// creates it, so it must be assigned before OK is pressed.
		/// </summary>
		public PredvaritelenEtap dadeno;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBoxTypeC;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBoxClass;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBoxRc;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxROcC;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBoxROoC;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBoxMe;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBoxROcP;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBoxROosP;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox textBoxROovP;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textBoxwP;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox comboBoxTypeEDM;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox textBoxROcEDM;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox textBoxROosEDM;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox textBoxROovEDM;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox textBoxwEDM;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox textBoxAs;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox textBoxDm;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox textBoxDbp;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox textBoxS;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox textBoxRm;
		private System.Windows.Forms.RadioButton radioButtonPlo4a;
		private System.Windows.Forms.RadioButton radioButtonKolona;
		private System.Windows.Forms.Button buttonOK;

		public InputForm()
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
			// Only the designer container is released here; the controls themselves are disposed
			// by base.Dispose.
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxTypeC = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxClass = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxRc = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxROcC = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxROoC = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxMe = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxROcP = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.textBoxROosP = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.textBoxROovP = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.textBoxwP = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.comboBoxTypeEDM = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.textBoxROcEDM = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.textBoxROosEDM = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.textBoxROovEDM = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.textBoxwEDM = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.textBoxAs = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.textBoxDm = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.textBoxDbp = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.textBoxS = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.textBoxRm = new System.Windows.Forms.TextBox();
			this.radioButtonPlo4a = new System.Windows.Forms.RadioButton();
			this.radioButtonKolona = new System.Windows.Forms.RadioButton();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(176, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Цимент:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(176, 23);
			this.label2.TabIndex = 1;
			this.label2.Text = "тип:";
			// 
			// comboBoxTypeC
			// 
			this.comboBoxTypeC.Items.AddRange(new object[] {
				"СЕМ I",
				"СЕМ II P(Q)",
				"СЕМ II S",
				"СЕМ II V(W)",
				"СЕМ III",
				"СЕМ IV",
				"СЕМ V"});
			this.comboBoxTypeC.Location = new System.Drawing.Point(184, 32);
			this.comboBoxTypeC.Name = "comboBoxTypeC";
			this.comboBoxTypeC.Size = new System.Drawing.Size(88, 21);
			this.comboBoxTypeC.TabIndex = 2;
			this.comboBoxTypeC.Text = "СЕМ I";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(176, 23);
			this.label3.TabIndex = 3;
			this.label3.Text = "клас на въздействие:";
			// 
			// comboBoxClass
			// 
			this.comboBoxClass.Items.AddRange(new object[] {
				"X0",
				"XC1",
				"XC2",
				"XC3",
				"XC4",
				"XS1",
				"XS2",
				"XS3",
				"XD1",
				"XD2",
				"XD3",
				"XF1",
				"XF2",
				"XF3",
				"XF4",
				"XA1",
				"XA2",
				"XA3"});
			this.comboBoxClass.Location = new System.Drawing.Point(184, 56);
			this.comboBoxClass.Name = "comboBoxClass";
			this.comboBoxClass.Size = new System.Drawing.Size(88, 21);
			this.comboBoxClass.TabIndex = 4;
			this.comboBoxClass.Text = "X0";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 80);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(176, 23);
			this.label4.TabIndex = 5;
			this.label4.Text = "Rc [MPa]:";
			// 
			// textBoxRc
			// 
			this.textBoxRc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxRc.Location = new System.Drawing.Point(184, 80);
			this.textBoxRc.Name = "textBoxRc";
			this.textBoxRc.Size = new System.Drawing.Size(88, 20);
			this.textBoxRc.TabIndex = 6;
			this.textBoxRc.Text = "42,5";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 104);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(176, 23);
			this.label5.TabIndex = 7;
			this.label5.Text = "специфична плътност [кг/м3]:";
			// 
			// textBoxROcC
			// 
			this.textBoxROcC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxROcC.Location = new System.Drawing.Point(184, 104);
			this.textBoxROcC.Name = "textBoxROcC";
			this.textBoxROcC.Size = new System.Drawing.Size(88, 20);
			this.textBoxROcC.TabIndex = 8;
			this.textBoxROcC.Text = "3100";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 128);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(176, 23);
			this.label6.TabIndex = 9;
			this.label6.Text = "обемна плътност [кг/м3]:";
			// 
			// textBoxROoC
			// 
			this.textBoxROoC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxROoC.Location = new System.Drawing.Point(184, 128);
			this.textBoxROoC.Name = "textBoxROoC";
			this.textBoxROoC.Size = new System.Drawing.Size(88, 20);
			this.textBoxROoC.TabIndex = 10;
			this.textBoxROoC.Text = "1300";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 160);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(176, 23);
			this.label7.TabIndex = 11;
			this.label7.Text = "Пясък:";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 184);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(176, 23);
			this.label8.TabIndex = 12;
			this.label8.Text = "модул на едрина:";
			// 
			// textBoxMe
			// 
			this.textBoxMe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxMe.Location = new System.Drawing.Point(184, 184);
			this.textBoxMe.Name = "textBoxMe";
			this.textBoxMe.Size = new System.Drawing.Size(88, 20);
			this.textBoxMe.TabIndex = 13;
			this.textBoxMe.Text = "2,5";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 208);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(176, 23);
			this.label9.TabIndex = 14;
			this.label9.Text = "специфична плътност [кг/м3]:";
			// 
			// textBoxROcP
			// 
			this.textBoxROcP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxROcP.Location = new System.Drawing.Point(184, 208);
			this.textBoxROcP.Name = "textBoxROcP";
			this.textBoxROcP.Size = new System.Drawing.Size(88, 20);
			this.textBoxROcP.TabIndex = 15;
			this.textBoxROcP.Text = "2650";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 232);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(176, 23);
			this.label10.TabIndex = 16;
			this.label10.Text = "обемна плътност, сухо [кг/м3]:";
			// 
			// textBoxROosP
			// 
			this.textBoxROosP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxROosP.Location = new System.Drawing.Point(184, 232);
			this.textBoxROosP.Name = "textBoxROosP";
			this.textBoxROosP.Size = new System.Drawing.Size(88, 20);
			this.textBoxROosP.TabIndex = 17;
			this.textBoxROosP.Text = "1550";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 256);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(176, 23);
			this.label11.TabIndex = 18;
			this.label11.Text = "обемна плътност, влажно [кг/м3]:";
			// 
			// textBoxROovP
			// 
			this.textBoxROovP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxROovP.Location = new System.Drawing.Point(184, 256);
			this.textBoxROovP.Name = "textBoxROovP";
			this.textBoxROovP.Size = new System.Drawing.Size(88, 20);
			this.textBoxROovP.TabIndex = 19;
			this.textBoxROovP.Text = "1450";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(8, 280);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(176, 23);
			this.label12.TabIndex = 20;
			this.label12.Text = "влажност [%]:";
			// 
			// textBoxwP
			// 
			this.textBoxwP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxwP.Location = new System.Drawing.Point(184, 280);
			this.textBoxwP.Name = "textBoxwP";
			this.textBoxwP.Size = new System.Drawing.Size(88, 20);
			this.textBoxwP.TabIndex = 21;
			this.textBoxwP.Text = "3";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(288, 8);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(176, 23);
			this.label13.TabIndex = 22;
			this.label13.Text = "ЕДМ:";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(288, 32);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(176, 23);
			this.label14.TabIndex = 23;
			this.label14.Text = "тип:";
			// 
			// comboBoxTypeEDM
			// 
			this.comboBoxTypeEDM.Items.AddRange(new object[] {
				"чакъл",
				"трошен камък"});
			this.comboBoxTypeEDM.Location = new System.Drawing.Point(464, 32);
			this.comboBoxTypeEDM.Name = "comboBoxTypeEDM";
			this.comboBoxTypeEDM.Size = new System.Drawing.Size(96, 21);
			this.comboBoxTypeEDM.TabIndex = 24;
			this.comboBoxTypeEDM.Text = "чакъл";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(288, 56);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(176, 23);
			this.label15.TabIndex = 25;
			this.label15.Text = "специфична плътност [кг/м3]:";
			// 
			// textBoxROcEDM
			// 
			this.textBoxROcEDM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxROcEDM.Location = new System.Drawing.Point(464, 56);
			this.textBoxROcEDM.Name = "textBoxROcEDM";
			this.textBoxROcEDM.Size = new System.Drawing.Size(96, 20);
			this.textBoxROcEDM.TabIndex = 26;
			this.textBoxROcEDM.Text = "2700";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(288, 80);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(176, 23);
			this.label16.TabIndex = 27;
			this.label16.Text = "обемна плътност, сухо [кг/м3]:";
			// 
			// textBoxROosEDM
			// 
			this.textBoxROosEDM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxROosEDM.Location = new System.Drawing.Point(464, 80);
			this.textBoxROosEDM.Name = "textBoxROosEDM";
			this.textBoxROosEDM.Size = new System.Drawing.Size(96, 20);
			this.textBoxROosEDM.TabIndex = 28;
			this.textBoxROosEDM.Text = "1500";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(288, 104);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(176, 23);
			this.label17.TabIndex = 29;
			this.label17.Text = "обемна плътност, влажно [кг/м3]:";
			// 
			// textBoxROovEDM
			// 
			this.textBoxROovEDM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxROovEDM.Location = new System.Drawing.Point(464, 104);
			this.textBoxROovEDM.Name = "textBoxROovEDM";
			this.textBoxROovEDM.Size = new System.Drawing.Size(96, 20);
			this.textBoxROovEDM.TabIndex = 30;
			this.textBoxROovEDM.Text = "1480";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(288, 128);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(176, 23);
			this.label18.TabIndex = 31;
			this.label18.Text = "влажност [%]:";
			// 
			// textBoxwEDM
			// 
			this.textBoxwEDM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxwEDM.Location = new System.Drawing.Point(464, 128);
			this.textBoxwEDM.Name = "textBoxwEDM";
			this.textBoxwEDM.Size = new System.Drawing.Size(96, 20);
			this.textBoxwEDM.TabIndex = 32;
			this.textBoxwEDM.Text = "1";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(288, 160);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(176, 23);
			this.label19.TabIndex = 33;
			this.label19.Text = "Конструкция:";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(288, 184);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(176, 23);
			this.label20.TabIndex = 34;
			this.label20.Text = "Ас [мм]:";
			// 
			// textBoxAs
			// 
			this.textBoxAs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAs.Location = new System.Drawing.Point(464, 184);
			this.textBoxAs.Name = "textBoxAs";
			this.textBoxAs.Size = new System.Drawing.Size(96, 20);
			this.textBoxAs.TabIndex = 35;
			this.textBoxAs.Text = "60";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(288, 208);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(176, 23);
			this.label21.TabIndex = 36;
			this.label21.Text = "Dm [мм]:";
			// 
			// textBoxDm
			// 
			this.textBoxDm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDm.Location = new System.Drawing.Point(464, 208);
			this.textBoxDm.Name = "textBoxDm";
			this.textBoxDm.Size = new System.Drawing.Size(96, 20);
			this.textBoxDm.TabIndex = 37;
			this.textBoxDm.Text = "200";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(288, 232);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(176, 23);
			this.label22.TabIndex = 38;
			this.label22.Text = "Dbp [мм]:";
			// 
			// textBoxDbp
			// 
			this.textBoxDbp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDbp.Location = new System.Drawing.Point(464, 232);
			this.textBoxDbp.Name = "textBoxDbp";
			this.textBoxDbp.Size = new System.Drawing.Size(96, 20);
			this.textBoxDbp.TabIndex = 39;
			this.textBoxDbp.Text = "150";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(288, 256);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(176, 23);
			this.label23.TabIndex = 40;
			this.label23.Text = "S [мм]:";
			// 
			// textBoxS
			// 
			this.textBoxS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxS.Location = new System.Drawing.Point(464, 256);
			this.textBoxS.Name = "textBoxS";
			this.textBoxS.Size = new System.Drawing.Size(96, 20);
			this.textBoxS.TabIndex = 41;
			this.textBoxS.Text = "60";
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(288, 280);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(176, 23);
			this.label24.TabIndex = 42;
			this.label24.Text = "Rm [MPa]:";
			// 
			// textBoxRm
			// 
			this.textBoxRm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxRm.Location = new System.Drawing.Point(464, 280);
			this.textBoxRm.Name = "textBoxRm";
			this.textBoxRm.Size = new System.Drawing.Size(96, 20);
			this.textBoxRm.TabIndex = 43;
			this.textBoxRm.Text = "30";
			// 
			// radioButtonPlo4a
			// 
			this.radioButtonPlo4a.Checked = true;
			this.radioButtonPlo4a.Location = new System.Drawing.Point(288, 304);
			this.radioButtonPlo4a.Name = "radioButtonPlo4a";
			this.radioButtonPlo4a.Size = new System.Drawing.Size(176, 24);
			this.radioButtonPlo4a.TabIndex = 44;
			this.radioButtonPlo4a.Text = "Дебелина на плочата";
			// 
			// radioButtonKolona
			// 
			this.radioButtonKolona.Location = new System.Drawing.Point(288, 328);
			this.radioButtonKolona.Name = "radioButtonKolona";
			this.radioButtonKolona.Size = new System.Drawing.Size(176, 24);
			this.radioButtonKolona.TabIndex = 45;
			this.radioButtonKolona.Text = "Широчина на колоната";
			// 
			// buttonOK
			// 
			this.buttonOK.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonOK.Location = new System.Drawing.Point(456, 360);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(104, 23);
			this.buttonOK.TabIndex = 46;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// InputForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(568, 392);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboBoxTypeC);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.comboBoxClass);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.textBoxRc);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.textBoxROcC);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.textBoxROoC);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.textBoxMe);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.textBoxROcP);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.textBoxROosP);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.textBoxROovP);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.textBoxwP);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.comboBoxTypeEDM);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.textBoxROcEDM);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.textBoxROosEDM);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.textBoxROovEDM);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.textBoxwEDM);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.textBoxAs);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.textBoxDm);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.textBoxDbp);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.textBoxS);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.textBoxRm);
			this.Controls.Add(this.radioButtonPlo4a);
			this.Controls.Add(this.radioButtonKolona);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "InputForm";
			this.Text = "Изходни данни";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Copies the controls into dadeno field by field, in an order where each derived lookup
		/// follows the input it depends on. Numbers are parsed with the current thread culture, and
		/// the default texts such as "42,5" use a decimal comma.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Fields are stored one by one, so when a later text fails to parse, the values before
			// it have already been written into dadeno.
			try
			{
				dadeno.ciment.type = comboBoxTypeC.Text;
				dadeno.ciment.classVyzdeistvie = comboBoxClass.Text;
				dadeno.ciment.Rc = Convert.ToDouble(textBoxRc.Text);
				dadeno.ciment.ROc = Convert.ToDouble(textBoxROcC.Text);
				dadeno.ciment.ROo = Convert.ToDouble(textBoxROoC.Text);
				// Runs after classVyzdeistvie is set two lines above; the test expects "XC4" to
				// give 300.
				dadeno.ciment.minC = dadeno.tables.getMinC(dadeno.ciment.classVyzdeistvie);
				dadeno.ciment.dB1 = dadeno.tables.getdB1(dadeno.ciment.type);
				dadeno.pqs.Me = Convert.ToDouble(textBoxMe.Text);
				dadeno.pqs.ROc = Convert.ToDouble(textBoxROcP.Text);
				dadeno.pqs.ROos = Convert.ToDouble(textBoxROosP.Text);
				dadeno.pqs.ROov = Convert.ToDouble(textBoxROovP.Text);
				dadeno.pqs.w = Convert.ToDouble(textBoxwP.Text);
				// The sand grading comes from the fineness modulus just parsed, and dB2 depends on
				// that grading, so these two lines must stay in this order (for example, Me 2.6
				// gives "среднозърнест").
				dadeno.pqs.edrina = dadeno.tables.getTypeP(dadeno.pqs.Me);
				dadeno.pqs.dB2 = dadeno.tables.getdB2(dadeno.pqs.edrina);
				dadeno.edm.type = comboBoxTypeEDM.Text;
				dadeno.edm.ROc = Convert.ToDouble(textBoxROcEDM.Text);
				dadeno.edm.ROos = Convert.ToDouble(textBoxROosEDM.Text);
				dadeno.edm.ROov = Convert.ToDouble(textBoxROovEDM.Text);
				dadeno.edm.w = Convert.ToDouble(textBoxwEDM.Text);
				dadeno.edm.dB3 = dadeno.tables.getdB3(dadeno.edm.type);
				dadeno.As = Convert.ToDouble(textBoxAs.Text);
				dadeno.Dm = Convert.ToDouble(textBoxDm.Text);
				dadeno.Dbp = Convert.ToDouble(textBoxDbp.Text);
				dadeno.S = Convert.ToDouble(textBoxS.Text);
				dadeno.Rm = Convert.ToDouble(textBoxRm.Text);
				// True means the slab radio button is selected, false means the column one; the
				// two buttons form one group, so exactly one is checked.
				dadeno.typeConstruction = radioButtonPlo4a.Checked;
				// Needs As, Dm and Dbp, which are stored just above; with the defaults 60, 200 and
				// 150 the test expects 40.
				dadeno.dmax = dadeno.getDmax(dadeno.As, dadeno.Dm, dadeno.Dbp);
				// Reached only when every field parsed, so the form closes only on fully valid
				// input.
				this.Close();
			}
			catch(FormatException)
			{
				// The dialog is left open with the partly updated dadeno; pressing OK again
				// overwrites every field.
				MessageBox.Show("Въведете число във всяко поле");
			}
		}
	}
}
