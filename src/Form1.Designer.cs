namespace FlowShow1
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.zg1 = new ZedGraph.ZedGraphControl();
            this.label46 = new System.Windows.Forms.Label();
            this.labelOvenType1 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.checkBoxCenter1 = new System.Windows.Forms.CheckBox();
            this.labelCenter1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBoxLeft1 = new System.Windows.Forms.CheckBox();
            this.labelLeft1 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.checkBoxRight1 = new System.Windows.Forms.CheckBox();
            this.labelRight1 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.checkBoxCh11 = new System.Windows.Forms.CheckBox();
            this.labelCh11Name = new System.Windows.Forms.Label();
            this.labelCh11 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.checkBoxCh21 = new System.Windows.Forms.CheckBox();
            this.labelCh21Name = new System.Windows.Forms.Label();
            this.labelCh21 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.checkBoxCh31 = new System.Windows.Forms.CheckBox();
            this.labelCh31Name = new System.Windows.Forms.Label();
            this.labelCh31 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.checkBoxCh41 = new System.Windows.Forms.CheckBox();
            this.labelCh41Name = new System.Windows.Forms.Label();
            this.labelCh41 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBoxReference1 = new System.Windows.Forms.CheckBox();
            this.checkBoxPrehReference1 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.buttonStart1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.reports = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelOvenTime = new System.Windows.Forms.Label();
            this.labelOvenTimeMode1 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelCurrentProfileNumber1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.labelPrehTemp1 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.labelPrehTime1 = new System.Windows.Forms.Label();
            this.labelPrehMin1 = new System.Windows.Forms.Label();
            this.labelStep1Text1 = new System.Windows.Forms.Label();
            this.labelStep1Temp1 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.labelStep1Time1 = new System.Windows.Forms.Label();
            this.labelStep1Min1 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.labelStep1Power1 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.labelStep2Text1 = new System.Windows.Forms.Label();
            this.labelStep2Temp1 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.labelStep2Time1 = new System.Windows.Forms.Label();
            this.labelStep2Min1 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.labelStep2Power1 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.labelReflTemp1 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.labelReflTime1 = new System.Windows.Forms.Label();
            this.labelReflMin1 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.labelReflPower1 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.labelCoolSpeed1 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.labelCoolTime1 = new System.Windows.Forms.Label();
            this.labelCoolMin1 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.labelShortName1 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.labelExtraInfo1 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.labelMultiZone1 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.labelMinuteMode1 = new System.Windows.Forms.Label();
            this.zg2 = new ZedGraph.ZedGraphControl();
            this.label6 = new System.Windows.Forms.Label();
            this.labelStatus2 = new System.Windows.Forms.Label();
            this.labelFrameStatus2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labelCurrentDatabase2 = new System.Windows.Forms.Label();
            this.labelDatabasePath = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.labelOvenType2 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.numericUpDownProfileNumber = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxShortName2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxExtraInfo2 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.numericUpDownPrehTemp2 = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.numericUpDownPrehTime2 = new System.Windows.Forms.NumericUpDown();
            this.labelPrehTime = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.numericUpDownReflTemp2 = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.numericUpDownReflTime2 = new System.Windows.Forms.NumericUpDown();
            this.labelReflTime = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.domainUpDownReflPower2 = new System.Windows.Forms.DomainUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.numericUpDownCoolSpeed2 = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.numericUpDownCoolTime2 = new System.Windows.Forms.NumericUpDown();
            this.labelCoolTime = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.domainUpDownTimeMode2 = new System.Windows.Forms.DomainUpDown();
            this.label72 = new System.Windows.Forms.Label();
            this.domainUpDownMultiZone2 = new System.Windows.Forms.DomainUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.numericUpDownStep1Temp2 = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.numericUpDownStep1Time2 = new System.Windows.Forms.NumericUpDown();
            this.labelStep1Time = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.domainUpDownStep1Power2 = new System.Windows.Forms.DomainUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.numericUpDownStep2Temp2 = new System.Windows.Forms.NumericUpDown();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.numericUpDownStep2Time2 = new System.Windows.Forms.NumericUpDown();
            this.labelStep2Time = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.domainUpDownStep2Power2 = new System.Windows.Forms.DomainUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.radioButtonSmall = new System.Windows.Forms.RadioButton();
            this.radioButtonMedium = new System.Windows.Forms.RadioButton();
            this.radioButtonLarge = new System.Windows.Forms.RadioButton();
            this.button7 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonRead2 = new System.Windows.Forms.Button();
            this.buttonWriteOne2 = new System.Windows.Forms.Button();
            this.buttonWriteAll2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonOpen2 = new System.Windows.Forms.Button();
            this.buttonSave2 = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.labelOvenAndSerial3 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.labelSerialNumber3 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.checkBoxFirmwareUpdates3 = new System.Windows.Forms.CheckBox();
            this.checkBoxWhitePapers3 = new System.Windows.Forms.CheckBox();
            this.checkBoxSendSN = new System.Windows.Forms.CheckBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.labelTick3 = new System.Windows.Forms.Label();
            this.labelCross3 = new System.Windows.Forms.Label();
            this.labelRegistered2 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.labelStatusText3 = new System.Windows.Forms.Label();
            this.labelStatus3 = new System.Windows.Forms.Label();
            this.labelFrame3 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.buttonCalibrate3 = new System.Windows.Forms.Button();
            this.buttonFW = new System.Windows.Forms.Button();
            this.buttonLanguage3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerFrame2 = new System.Windows.Forms.Timer(this.components);
            this.timerFrame3 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfileNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrehTemp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrehTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReflTemp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReflTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCoolSpeed2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCoolTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStep1Temp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStep1Time2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStep2Temp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStep2Time2)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(6, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(988, 678);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.zg1);
            this.tabPage1.Controls.Add(this.label46);
            this.tabPage1.Controls.Add(this.labelOvenType1);
            this.tabPage1.Controls.Add(this.label61);
            this.tabPage1.Controls.Add(this.checkBoxCenter1);
            this.tabPage1.Controls.Add(this.labelCenter1);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.checkBoxLeft1);
            this.tabPage1.Controls.Add(this.labelLeft1);
            this.tabPage1.Controls.Add(this.label35);
            this.tabPage1.Controls.Add(this.checkBoxRight1);
            this.tabPage1.Controls.Add(this.labelRight1);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.label41);
            this.tabPage1.Controls.Add(this.checkBoxCh11);
            this.tabPage1.Controls.Add(this.labelCh11Name);
            this.tabPage1.Controls.Add(this.labelCh11);
            this.tabPage1.Controls.Add(this.label36);
            this.tabPage1.Controls.Add(this.checkBoxCh21);
            this.tabPage1.Controls.Add(this.labelCh21Name);
            this.tabPage1.Controls.Add(this.labelCh21);
            this.tabPage1.Controls.Add(this.label38);
            this.tabPage1.Controls.Add(this.checkBoxCh31);
            this.tabPage1.Controls.Add(this.labelCh31Name);
            this.tabPage1.Controls.Add(this.labelCh31);
            this.tabPage1.Controls.Add(this.label37);
            this.tabPage1.Controls.Add(this.checkBoxCh41);
            this.tabPage1.Controls.Add(this.labelCh41Name);
            this.tabPage1.Controls.Add(this.labelCh41);
            this.tabPage1.Controls.Add(this.label39);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.checkBoxReference1);
            this.tabPage1.Controls.Add(this.checkBoxPrehReference1);
            this.tabPage1.Controls.Add(this.checkBox1);
            this.tabPage1.Controls.Add(this.buttonStart1);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.reports);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.labelOvenTime);
            this.tabPage1.Controls.Add(this.labelOvenTimeMode1);
            this.tabPage1.Controls.Add(this.label53);
            this.tabPage1.Controls.Add(this.label54);
            this.tabPage1.Controls.Add(this.textBox2);
            this.tabPage1.Controls.Add(this.label42);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.labelCurrentProfileNumber1);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.labelPrehTemp1);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.labelPrehTime1);
            this.tabPage1.Controls.Add(this.labelPrehMin1);
            this.tabPage1.Controls.Add(this.labelStep1Text1);
            this.tabPage1.Controls.Add(this.labelStep1Temp1);
            this.tabPage1.Controls.Add(this.label62);
            this.tabPage1.Controls.Add(this.label51);
            this.tabPage1.Controls.Add(this.labelStep1Time1);
            this.tabPage1.Controls.Add(this.labelStep1Min1);
            this.tabPage1.Controls.Add(this.label93);
            this.tabPage1.Controls.Add(this.labelStep1Power1);
            this.tabPage1.Controls.Add(this.label94);
            this.tabPage1.Controls.Add(this.labelStep2Text1);
            this.tabPage1.Controls.Add(this.labelStep2Temp1);
            this.tabPage1.Controls.Add(this.label76);
            this.tabPage1.Controls.Add(this.label69);
            this.tabPage1.Controls.Add(this.labelStep2Time1);
            this.tabPage1.Controls.Add(this.labelStep2Min1);
            this.tabPage1.Controls.Add(this.label96);
            this.tabPage1.Controls.Add(this.labelStep2Power1);
            this.tabPage1.Controls.Add(this.label97);
            this.tabPage1.Controls.Add(this.label85);
            this.tabPage1.Controls.Add(this.label83);
            this.tabPage1.Controls.Add(this.labelReflTemp1);
            this.tabPage1.Controls.Add(this.label82);
            this.tabPage1.Controls.Add(this.label79);
            this.tabPage1.Controls.Add(this.labelReflTime1);
            this.tabPage1.Controls.Add(this.labelReflMin1);
            this.tabPage1.Controls.Add(this.label99);
            this.tabPage1.Controls.Add(this.labelReflPower1);
            this.tabPage1.Controls.Add(this.label100);
            this.tabPage1.Controls.Add(this.label92);
            this.tabPage1.Controls.Add(this.label90);
            this.tabPage1.Controls.Add(this.labelCoolSpeed1);
            this.tabPage1.Controls.Add(this.label89);
            this.tabPage1.Controls.Add(this.label86);
            this.tabPage1.Controls.Add(this.labelCoolTime1);
            this.tabPage1.Controls.Add(this.labelCoolMin1);
            this.tabPage1.Controls.Add(this.label40);
            this.tabPage1.Controls.Add(this.labelShortName1);
            this.tabPage1.Controls.Add(this.label49);
            this.tabPage1.Controls.Add(this.labelExtraInfo1);
            this.tabPage1.Controls.Add(this.label108);
            this.tabPage1.Controls.Add(this.labelMultiZone1);
            this.tabPage1.Controls.Add(this.label103);
            this.tabPage1.Controls.Add(this.labelMinuteMode1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(980, 652);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Profile recording";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.zg2);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.labelStatus2);
            this.tabPage2.Controls.Add(this.labelFrameStatus2);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.labelCurrentDatabase2);
            this.tabPage2.Controls.Add(this.labelDatabasePath);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.labelOvenType2);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.numericUpDownProfileNumber);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.textBoxShortName2);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.textBoxExtraInfo2);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.numericUpDownPrehTemp2);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.numericUpDownPrehTime2);
            this.tabPage2.Controls.Add(this.labelPrehTime);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.numericUpDownReflTemp2);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.numericUpDownReflTime2);
            this.tabPage2.Controls.Add(this.labelReflTime);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.domainUpDownReflPower2);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.label63);
            this.tabPage2.Controls.Add(this.numericUpDownCoolSpeed2);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label66);
            this.tabPage2.Controls.Add(this.numericUpDownCoolTime2);
            this.tabPage2.Controls.Add(this.labelCoolTime);
            this.tabPage2.Controls.Add(this.label68);
            this.tabPage2.Controls.Add(this.domainUpDownTimeMode2);
            this.tabPage2.Controls.Add(this.label72);
            this.tabPage2.Controls.Add(this.domainUpDownMultiZone2);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.numericUpDownStep1Temp2);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.label56);
            this.tabPage2.Controls.Add(this.numericUpDownStep1Time2);
            this.tabPage2.Controls.Add(this.labelStep1Time);
            this.tabPage2.Controls.Add(this.label55);
            this.tabPage2.Controls.Add(this.domainUpDownStep1Power2);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label60);
            this.tabPage2.Controls.Add(this.numericUpDownStep2Temp2);
            this.tabPage2.Controls.Add(this.label58);
            this.tabPage2.Controls.Add(this.label59);
            this.tabPage2.Controls.Add(this.numericUpDownStep2Time2);
            this.tabPage2.Controls.Add(this.labelStep2Time);
            this.tabPage2.Controls.Add(this.label64);
            this.tabPage2.Controls.Add(this.domainUpDownStep2Power2);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.radioButtonSmall);
            this.tabPage2.Controls.Add(this.radioButtonMedium);
            this.tabPage2.Controls.Add(this.radioButtonLarge);
            this.tabPage2.Controls.Add(this.button7);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.buttonRead2);
            this.tabPage2.Controls.Add(this.buttonWriteOne2);
            this.tabPage2.Controls.Add(this.buttonWriteAll2);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.buttonOpen2);
            this.tabPage2.Controls.Add(this.buttonSave2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(980, 652);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Profile programming";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label44);
            this.tabPage3.Controls.Add(this.labelOvenAndSerial3);
            this.tabPage3.Controls.Add(this.label52);
            this.tabPage3.Controls.Add(this.labelSerialNumber3);
            this.tabPage3.Controls.Add(this.label50);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.checkBoxFirmwareUpdates3);
            this.tabPage3.Controls.Add(this.checkBoxWhitePapers3);
            this.tabPage3.Controls.Add(this.checkBoxSendSN);
            this.tabPage3.Controls.Add(this.button9);
            this.tabPage3.Controls.Add(this.button5);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.textBox3);
            this.tabPage3.Controls.Add(this.labelTick3);
            this.tabPage3.Controls.Add(this.labelCross3);
            this.tabPage3.Controls.Add(this.labelRegistered2);
            this.tabPage3.Controls.Add(this.label47);
            this.tabPage3.Controls.Add(this.label48);
            this.tabPage3.Controls.Add(this.label43);
            this.tabPage3.Controls.Add(this.labelStatusText3);
            this.tabPage3.Controls.Add(this.labelStatus3);
            this.tabPage3.Controls.Add(this.labelFrame3);
            this.tabPage3.Controls.Add(this.label57);
            this.tabPage3.Controls.Add(this.buttonCalibrate3);
            this.tabPage3.Controls.Add(this.buttonFW);
            this.tabPage3.Controls.Add(this.buttonLanguage3);
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Controls.Add(this.button3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(980, 652);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Admin";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // zg1
            // 
            this.zg1.Location = new System.Drawing.Point(6, 6);
            this.zg1.Name = "zg1";
            this.zg1.ScrollGrace = 0D;
            this.zg1.ScrollMaxX = 0D;
            this.zg1.ScrollMaxY = 0D;
            this.zg1.ScrollMaxY2 = 0D;
            this.zg1.ScrollMinX = 0D;
            this.zg1.ScrollMinY = 0D;
            this.zg1.ScrollMinY2 = 0D;
            this.zg1.Size = new System.Drawing.Size(700, 470);
            this.zg1.TabIndex = 0;
            // 
            // label46
            // 
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(714, 6);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(258, 16);
            this.label46.TabIndex = 1;
            this.label46.Text = "Profile recorder";
            // 
            // labelOvenType1
            // 
            this.labelOvenType1.Location = new System.Drawing.Point(714, 24);
            this.labelOvenType1.Name = "labelOvenType1";
            this.labelOvenType1.Size = new System.Drawing.Size(258, 16);
            this.labelOvenType1.TabIndex = 2;
            this.labelOvenType1.Text = "No device connected";
            // 
            // label61
            // 
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(714, 46);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(258, 16);
            this.label61.TabIndex = 3;
            this.label61.Text = "Built-in sensors";
            // 
            // checkBoxCenter1
            // 
            this.checkBoxCenter1.Checked = true;
            this.checkBoxCenter1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCenter1.Location = new System.Drawing.Point(714, 64);
            this.checkBoxCenter1.Name = "checkBoxCenter1";
            this.checkBoxCenter1.Size = new System.Drawing.Size(96, 20);
            this.checkBoxCenter1.TabIndex = 4;
            this.checkBoxCenter1.Text = "Center";
            this.checkBoxCenter1.UseVisualStyleBackColor = true;
            // 
            // labelCenter1
            // 
            this.labelCenter1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCenter1.Location = new System.Drawing.Point(812, 64);
            this.labelCenter1.Name = "labelCenter1";
            this.labelCenter1.Size = new System.Drawing.Size(60, 20);
            this.labelCenter1.TabIndex = 5;
            this.labelCenter1.Text = "0.0";
            this.labelCenter1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(874, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 20);
            this.label11.TabIndex = 6;
            this.label11.Text = "°C";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxLeft1
            // 
            this.checkBoxLeft1.Checked = true;
            this.checkBoxLeft1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxLeft1.Location = new System.Drawing.Point(714, 86);
            this.checkBoxLeft1.Name = "checkBoxLeft1";
            this.checkBoxLeft1.Size = new System.Drawing.Size(96, 20);
            this.checkBoxLeft1.TabIndex = 7;
            this.checkBoxLeft1.Text = "Left";
            this.checkBoxLeft1.UseVisualStyleBackColor = true;
            // 
            // labelLeft1
            // 
            this.labelLeft1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLeft1.Location = new System.Drawing.Point(812, 86);
            this.labelLeft1.Name = "labelLeft1";
            this.labelLeft1.Size = new System.Drawing.Size(60, 20);
            this.labelLeft1.TabIndex = 8;
            this.labelLeft1.Text = "0.0";
            this.labelLeft1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(874, 86);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(30, 20);
            this.label35.TabIndex = 9;
            this.label35.Text = "°C";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxRight1
            // 
            this.checkBoxRight1.Checked = true;
            this.checkBoxRight1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRight1.Location = new System.Drawing.Point(714, 108);
            this.checkBoxRight1.Name = "checkBoxRight1";
            this.checkBoxRight1.Size = new System.Drawing.Size(96, 20);
            this.checkBoxRight1.TabIndex = 10;
            this.checkBoxRight1.Text = "Right";
            this.checkBoxRight1.UseVisualStyleBackColor = true;
            // 
            // labelRight1
            // 
            this.labelRight1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRight1.Location = new System.Drawing.Point(812, 108);
            this.labelRight1.Name = "labelRight1";
            this.labelRight1.Size = new System.Drawing.Size(60, 20);
            this.labelRight1.TabIndex = 11;
            this.labelRight1.Text = "0.0";
            this.labelRight1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(874, 108);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(30, 20);
            this.label34.TabIndex = 12;
            this.label34.Text = "°C";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label41
            // 
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(714, 134);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(258, 16);
            this.label41.TabIndex = 13;
            this.label41.Text = "Probes";
            // 
            // checkBoxCh11
            // 
            this.checkBoxCh11.Checked = true;
            this.checkBoxCh11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCh11.Location = new System.Drawing.Point(714, 152);
            this.checkBoxCh11.Name = "checkBoxCh11";
            this.checkBoxCh11.Size = new System.Drawing.Size(16, 20);
            this.checkBoxCh11.TabIndex = 14;
            this.checkBoxCh11.UseVisualStyleBackColor = true;
            // 
            // labelCh11Name
            // 
            this.labelCh11Name.Location = new System.Drawing.Point(734, 152);
            this.labelCh11Name.Name = "labelCh11Name";
            this.labelCh11Name.Size = new System.Drawing.Size(74, 20);
            this.labelCh11Name.TabIndex = 15;
            this.labelCh11Name.Text = "CH1";
            this.labelCh11Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.labelCh11Name, "Double-click to rename");
            this.labelCh11Name.DoubleClick += new System.EventHandler(this.labelCh11Name_DoubleClick);
            // 
            // labelCh11
            // 
            this.labelCh11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCh11.Location = new System.Drawing.Point(812, 152);
            this.labelCh11.Name = "labelCh11";
            this.labelCh11.Size = new System.Drawing.Size(60, 20);
            this.labelCh11.TabIndex = 16;
            this.labelCh11.Text = "0.0";
            this.labelCh11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(874, 152);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(30, 20);
            this.label36.TabIndex = 17;
            this.label36.Text = "°C";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxCh21
            // 
            this.checkBoxCh21.Checked = true;
            this.checkBoxCh21.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCh21.Location = new System.Drawing.Point(714, 174);
            this.checkBoxCh21.Name = "checkBoxCh21";
            this.checkBoxCh21.Size = new System.Drawing.Size(16, 20);
            this.checkBoxCh21.TabIndex = 18;
            this.checkBoxCh21.UseVisualStyleBackColor = true;
            // 
            // labelCh21Name
            // 
            this.labelCh21Name.Location = new System.Drawing.Point(734, 174);
            this.labelCh21Name.Name = "labelCh21Name";
            this.labelCh21Name.Size = new System.Drawing.Size(74, 20);
            this.labelCh21Name.TabIndex = 19;
            this.labelCh21Name.Text = "CH2";
            this.labelCh21Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.labelCh21Name, "Double-click to rename");
            this.labelCh21Name.DoubleClick += new System.EventHandler(this.labelCh21Name_DoubleClick);
            // 
            // labelCh21
            // 
            this.labelCh21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCh21.Location = new System.Drawing.Point(812, 174);
            this.labelCh21.Name = "labelCh21";
            this.labelCh21.Size = new System.Drawing.Size(60, 20);
            this.labelCh21.TabIndex = 20;
            this.labelCh21.Text = "0.0";
            this.labelCh21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(874, 174);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(30, 20);
            this.label38.TabIndex = 21;
            this.label38.Text = "°C";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxCh31
            // 
            this.checkBoxCh31.Checked = true;
            this.checkBoxCh31.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCh31.Location = new System.Drawing.Point(714, 196);
            this.checkBoxCh31.Name = "checkBoxCh31";
            this.checkBoxCh31.Size = new System.Drawing.Size(16, 20);
            this.checkBoxCh31.TabIndex = 22;
            this.checkBoxCh31.UseVisualStyleBackColor = true;
            // 
            // labelCh31Name
            // 
            this.labelCh31Name.Location = new System.Drawing.Point(734, 196);
            this.labelCh31Name.Name = "labelCh31Name";
            this.labelCh31Name.Size = new System.Drawing.Size(74, 20);
            this.labelCh31Name.TabIndex = 23;
            this.labelCh31Name.Text = "CH3";
            this.labelCh31Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.labelCh31Name, "Double-click to rename");
            this.labelCh31Name.DoubleClick += new System.EventHandler(this.labelCh31Name_DoubleClick);
            // 
            // labelCh31
            // 
            this.labelCh31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCh31.Location = new System.Drawing.Point(812, 196);
            this.labelCh31.Name = "labelCh31";
            this.labelCh31.Size = new System.Drawing.Size(60, 20);
            this.labelCh31.TabIndex = 24;
            this.labelCh31.Text = "0.0";
            this.labelCh31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(874, 196);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(30, 20);
            this.label37.TabIndex = 25;
            this.label37.Text = "°C";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxCh41
            // 
            this.checkBoxCh41.Checked = true;
            this.checkBoxCh41.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCh41.Location = new System.Drawing.Point(714, 218);
            this.checkBoxCh41.Name = "checkBoxCh41";
            this.checkBoxCh41.Size = new System.Drawing.Size(16, 20);
            this.checkBoxCh41.TabIndex = 26;
            this.checkBoxCh41.UseVisualStyleBackColor = true;
            // 
            // labelCh41Name
            // 
            this.labelCh41Name.Location = new System.Drawing.Point(734, 218);
            this.labelCh41Name.Name = "labelCh41Name";
            this.labelCh41Name.Size = new System.Drawing.Size(74, 20);
            this.labelCh41Name.TabIndex = 27;
            this.labelCh41Name.Text = "CH4";
            this.labelCh41Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.labelCh41Name, "Double-click to rename");
            this.labelCh41Name.DoubleClick += new System.EventHandler(this.labelCh41Name_DoubleClick);
            // 
            // labelCh41
            // 
            this.labelCh41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCh41.Location = new System.Drawing.Point(812, 218);
            this.labelCh41.Name = "labelCh41";
            this.labelCh41.Size = new System.Drawing.Size(60, 20);
            this.labelCh41.TabIndex = 28;
            this.labelCh41.Text = "0.0";
            this.labelCh41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(874, 218);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(30, 20);
            this.label39.TabIndex = 29;
            this.label39.Text = "°C";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(714, 240);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(258, 16);
            this.label5.TabIndex = 30;
            this.label5.Text = "(double-click a name to rename it)";
            // 
            // checkBoxReference1
            // 
            this.checkBoxReference1.Checked = true;
            this.checkBoxReference1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxReference1.Location = new System.Drawing.Point(714, 262);
            this.checkBoxReference1.Name = "checkBoxReference1";
            this.checkBoxReference1.Size = new System.Drawing.Size(120, 32);
            this.checkBoxReference1.TabIndex = 31;
            this.checkBoxReference1.Text = "Refl reference";
            this.checkBoxReference1.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrehReference1
            // 
            this.checkBoxPrehReference1.Checked = true;
            this.checkBoxPrehReference1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPrehReference1.Location = new System.Drawing.Point(838, 262);
            this.checkBoxPrehReference1.Name = "checkBoxPrehReference1";
            this.checkBoxPrehReference1.Size = new System.Drawing.Size(134, 32);
            this.checkBoxPrehReference1.TabIndex = 32;
            this.checkBoxPrehReference1.Text = "Preheat\r\nreference";
            this.checkBoxPrehReference1.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new System.Drawing.Point(714, 304);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(94, 32);
            this.checkBox1.TabIndex = 33;
            this.checkBox1.Text = "Autostart\r\n(REGISTER)";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // buttonStart1
            // 
            this.buttonStart1.Location = new System.Drawing.Point(810, 304);
            this.buttonStart1.Name = "buttonStart1";
            this.buttonStart1.Size = new System.Drawing.Size(80, 32);
            this.buttonStart1.TabIndex = 34;
            this.buttonStart1.Text = "Start           ";
            this.buttonStart1.UseVisualStyleBackColor = true;
            this.buttonStart1.Click += new System.EventHandler(this.buttonStart1_Click);
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(892, 304);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 32);
            this.button2.TabIndex = 35;
            this.button2.Text = "Stop           ";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(714, 346);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(258, 16);
            this.label1.TabIndex = 36;
            this.label1.Text = "Status";
            // 
            // reports
            // 
            this.reports.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reports.Location = new System.Drawing.Point(714, 362);
            this.reports.Name = "reports";
            this.reports.Size = new System.Drawing.Size(258, 32);
            this.reports.TabIndex = 37;
            this.reports.Text = "";
            this.reports.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(714, 400);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 20);
            this.label7.TabIndex = 38;
            this.label7.Text = "Process time";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOvenTime
            // 
            this.labelOvenTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOvenTime.Location = new System.Drawing.Point(812, 400);
            this.labelOvenTime.Name = "labelOvenTime";
            this.labelOvenTime.Size = new System.Drawing.Size(60, 20);
            this.labelOvenTime.TabIndex = 39;
            this.labelOvenTime.Text = "0";
            this.labelOvenTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOvenTimeMode1
            // 
            this.labelOvenTimeMode1.Location = new System.Drawing.Point(874, 400);
            this.labelOvenTimeMode1.Name = "labelOvenTimeMode1";
            this.labelOvenTimeMode1.Size = new System.Drawing.Size(30, 20);
            this.labelOvenTimeMode1.TabIndex = 40;
            this.labelOvenTimeMode1.Text = "s";
            this.labelOvenTimeMode1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(714, 428);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(96, 16);
            this.label53.TabIndex = 41;
            this.label53.Text = "Measurement";
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(714, 444);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(96, 16);
            this.label54.TabIndex = 42;
            this.label54.Text = "description";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(812, 434);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(160, 20);
            this.textBox2.TabIndex = 43;
            // 
            // label42
            // 
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(6, 486);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(150, 16);
            this.label42.TabIndex = 44;
            this.label42.Text = "Current oven profile";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(160, 486);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 16);
            this.label3.TabIndex = 45;
            this.label3.Text = "No.";
            // 
            // labelCurrentProfileNumber1
            // 
            this.labelCurrentProfileNumber1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentProfileNumber1.Location = new System.Drawing.Point(190, 486);
            this.labelCurrentProfileNumber1.Name = "labelCurrentProfileNumber1";
            this.labelCurrentProfileNumber1.Size = new System.Drawing.Size(40, 16);
            this.labelCurrentProfileNumber1.TabIndex = 46;
            this.labelCurrentProfileNumber1.Text = "0";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 506);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 18);
            this.label17.TabIndex = 47;
            this.label17.Text = "Preheat";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(76, 506);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 18);
            this.label18.TabIndex = 48;
            this.label18.Text = "T=";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPrehTemp1
            // 
            this.labelPrehTemp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrehTemp1.Location = new System.Drawing.Point(118, 506);
            this.labelPrehTemp1.Name = "labelPrehTemp1";
            this.labelPrehTemp1.Size = new System.Drawing.Size(34, 18);
            this.labelPrehTemp1.TabIndex = 49;
            this.labelPrehTemp1.Text = "150";
            this.labelPrehTemp1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(152, 506);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(26, 18);
            this.label29.TabIndex = 50;
            this.label29.Text = "°C";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(180, 506);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(22, 18);
            this.label27.TabIndex = 51;
            this.label27.Text = "t=";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPrehTime1
            // 
            this.labelPrehTime1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrehTime1.Location = new System.Drawing.Point(202, 506);
            this.labelPrehTime1.Name = "labelPrehTime1";
            this.labelPrehTime1.Size = new System.Drawing.Size(34, 18);
            this.labelPrehTime1.TabIndex = 52;
            this.labelPrehTime1.Text = "90";
            this.labelPrehTime1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPrehMin1
            // 
            this.labelPrehMin1.Location = new System.Drawing.Point(238, 506);
            this.labelPrehMin1.Name = "labelPrehMin1";
            this.labelPrehMin1.Size = new System.Drawing.Size(28, 18);
            this.labelPrehMin1.TabIndex = 53;
            this.labelPrehMin1.Text = "s";
            this.labelPrehMin1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelStep1Text1
            // 
            this.labelStep1Text1.Location = new System.Drawing.Point(6, 526);
            this.labelStep1Text1.Name = "labelStep1Text1";
            this.labelStep1Text1.Size = new System.Drawing.Size(110, 18);
            this.labelStep1Text1.TabIndex = 54;
            this.labelStep1Text1.Text = "Step1           T=";
            this.labelStep1Text1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStep1Temp1
            // 
            this.labelStep1Temp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStep1Temp1.Location = new System.Drawing.Point(118, 526);
            this.labelStep1Temp1.Name = "labelStep1Temp1";
            this.labelStep1Temp1.Size = new System.Drawing.Size(34, 18);
            this.labelStep1Temp1.TabIndex = 55;
            this.labelStep1Temp1.Text = "200";
            this.labelStep1Temp1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(152, 526);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(26, 18);
            this.label62.TabIndex = 56;
            this.label62.Text = "°C";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(180, 526);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(22, 18);
            this.label51.TabIndex = 57;
            this.label51.Text = "t=";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStep1Time1
            // 
            this.labelStep1Time1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStep1Time1.Location = new System.Drawing.Point(202, 526);
            this.labelStep1Time1.Name = "labelStep1Time1";
            this.labelStep1Time1.Size = new System.Drawing.Size(34, 18);
            this.labelStep1Time1.TabIndex = 58;
            this.labelStep1Time1.Text = "30";
            this.labelStep1Time1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStep1Min1
            // 
            this.labelStep1Min1.Location = new System.Drawing.Point(238, 526);
            this.labelStep1Min1.Name = "labelStep1Min1";
            this.labelStep1Min1.Size = new System.Drawing.Size(28, 18);
            this.labelStep1Min1.TabIndex = 59;
            this.labelStep1Min1.Text = "s";
            this.labelStep1Min1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(268, 526);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(24, 18);
            this.label93.TabIndex = 60;
            this.label93.Text = "P=";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStep1Power1
            // 
            this.labelStep1Power1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStep1Power1.Location = new System.Drawing.Point(292, 526);
            this.labelStep1Power1.Name = "labelStep1Power1";
            this.labelStep1Power1.Size = new System.Drawing.Size(30, 18);
            this.labelStep1Power1.TabIndex = 61;
            this.labelStep1Power1.Text = "100";
            this.labelStep1Power1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(322, 526);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(20, 18);
            this.label94.TabIndex = 62;
            this.label94.Text = "%";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelStep2Text1
            // 
            this.labelStep2Text1.Location = new System.Drawing.Point(6, 546);
            this.labelStep2Text1.Name = "labelStep2Text1";
            this.labelStep2Text1.Size = new System.Drawing.Size(110, 18);
            this.labelStep2Text1.TabIndex = 63;
            this.labelStep2Text1.Text = "Step2           T=";
            this.labelStep2Text1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStep2Temp1
            // 
            this.labelStep2Temp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStep2Temp1.Location = new System.Drawing.Point(118, 546);
            this.labelStep2Temp1.Name = "labelStep2Temp1";
            this.labelStep2Temp1.Size = new System.Drawing.Size(34, 18);
            this.labelStep2Temp1.TabIndex = 64;
            this.labelStep2Temp1.Text = "220";
            this.labelStep2Temp1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(152, 546);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(26, 18);
            this.label76.TabIndex = 65;
            this.label76.Text = "°C";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(180, 546);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(22, 18);
            this.label69.TabIndex = 66;
            this.label69.Text = "t=";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStep2Time1
            // 
            this.labelStep2Time1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStep2Time1.Location = new System.Drawing.Point(202, 546);
            this.labelStep2Time1.Name = "labelStep2Time1";
            this.labelStep2Time1.Size = new System.Drawing.Size(34, 18);
            this.labelStep2Time1.TabIndex = 67;
            this.labelStep2Time1.Text = "30";
            this.labelStep2Time1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStep2Min1
            // 
            this.labelStep2Min1.Location = new System.Drawing.Point(238, 546);
            this.labelStep2Min1.Name = "labelStep2Min1";
            this.labelStep2Min1.Size = new System.Drawing.Size(28, 18);
            this.labelStep2Min1.TabIndex = 68;
            this.labelStep2Min1.Text = "s";
            this.labelStep2Min1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(268, 546);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(24, 18);
            this.label96.TabIndex = 69;
            this.label96.Text = "P=";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStep2Power1
            // 
            this.labelStep2Power1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStep2Power1.Location = new System.Drawing.Point(292, 546);
            this.labelStep2Power1.Name = "labelStep2Power1";
            this.labelStep2Power1.Size = new System.Drawing.Size(30, 18);
            this.labelStep2Power1.TabIndex = 70;
            this.labelStep2Power1.Text = "100";
            this.labelStep2Power1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(322, 546);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(20, 18);
            this.label97.TabIndex = 71;
            this.label97.Text = "%";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(6, 566);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(70, 18);
            this.label85.TabIndex = 72;
            this.label85.Text = "Reflow";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(76, 566);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(40, 18);
            this.label83.TabIndex = 73;
            this.label83.Text = "T=";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelReflTemp1
            // 
            this.labelReflTemp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReflTemp1.Location = new System.Drawing.Point(118, 566);
            this.labelReflTemp1.Name = "labelReflTemp1";
            this.labelReflTemp1.Size = new System.Drawing.Size(34, 18);
            this.labelReflTemp1.TabIndex = 74;
            this.labelReflTemp1.Text = "245";
            this.labelReflTemp1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(152, 566);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(26, 18);
            this.label82.TabIndex = 75;
            this.label82.Text = "°C";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(180, 566);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(22, 18);
            this.label79.TabIndex = 76;
            this.label79.Text = "t=";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelReflTime1
            // 
            this.labelReflTime1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReflTime1.Location = new System.Drawing.Point(202, 566);
            this.labelReflTime1.Name = "labelReflTime1";
            this.labelReflTime1.Size = new System.Drawing.Size(34, 18);
            this.labelReflTime1.TabIndex = 77;
            this.labelReflTime1.Text = "60";
            this.labelReflTime1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelReflMin1
            // 
            this.labelReflMin1.Location = new System.Drawing.Point(238, 566);
            this.labelReflMin1.Name = "labelReflMin1";
            this.labelReflMin1.Size = new System.Drawing.Size(28, 18);
            this.labelReflMin1.TabIndex = 78;
            this.labelReflMin1.Text = "s";
            this.labelReflMin1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(268, 566);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(24, 18);
            this.label99.TabIndex = 79;
            this.label99.Text = "P=";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelReflPower1
            // 
            this.labelReflPower1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReflPower1.Location = new System.Drawing.Point(292, 566);
            this.labelReflPower1.Name = "labelReflPower1";
            this.labelReflPower1.Size = new System.Drawing.Size(30, 18);
            this.labelReflPower1.TabIndex = 80;
            this.labelReflPower1.Text = "100";
            this.labelReflPower1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(322, 566);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(20, 18);
            this.label100.TabIndex = 81;
            this.label100.Text = "%";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(6, 586);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(70, 18);
            this.label92.TabIndex = 82;
            this.label92.Text = "Cooldown";
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(76, 586);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(40, 18);
            this.label90.TabIndex = 83;
            this.label90.Text = "v=";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCoolSpeed1
            // 
            this.labelCoolSpeed1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCoolSpeed1.Location = new System.Drawing.Point(118, 586);
            this.labelCoolSpeed1.Name = "labelCoolSpeed1";
            this.labelCoolSpeed1.Size = new System.Drawing.Size(34, 18);
            this.labelCoolSpeed1.TabIndex = 84;
            this.labelCoolSpeed1.Text = "80";
            this.labelCoolSpeed1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(152, 586);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(26, 18);
            this.label89.TabIndex = 85;
            this.label89.Text = "%";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(180, 586);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(22, 18);
            this.label86.TabIndex = 86;
            this.label86.Text = "t=";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCoolTime1
            // 
            this.labelCoolTime1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCoolTime1.Location = new System.Drawing.Point(202, 586);
            this.labelCoolTime1.Name = "labelCoolTime1";
            this.labelCoolTime1.Size = new System.Drawing.Size(34, 18);
            this.labelCoolTime1.TabIndex = 87;
            this.labelCoolTime1.Text = "80";
            this.labelCoolTime1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCoolMin1
            // 
            this.labelCoolMin1.Location = new System.Drawing.Point(238, 586);
            this.labelCoolMin1.Name = "labelCoolMin1";
            this.labelCoolMin1.Size = new System.Drawing.Size(28, 18);
            this.labelCoolMin1.TabIndex = 88;
            this.labelCoolMin1.Text = "s";
            this.labelCoolMin1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(370, 506);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(80, 18);
            this.label40.TabIndex = 89;
            this.label40.Text = "Short name";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelShortName1
            // 
            this.labelShortName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelShortName1.Location = new System.Drawing.Point(452, 506);
            this.labelShortName1.Name = "labelShortName1";
            this.labelShortName1.Size = new System.Drawing.Size(120, 18);
            this.labelShortName1.TabIndex = 90;
            this.labelShortName1.Text = "";
            this.labelShortName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(370, 526);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(80, 18);
            this.label49.TabIndex = 91;
            this.label49.Text = "Extra info";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelExtraInfo1
            // 
            this.labelExtraInfo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExtraInfo1.Location = new System.Drawing.Point(452, 526);
            this.labelExtraInfo1.Name = "labelExtraInfo1";
            this.labelExtraInfo1.Size = new System.Drawing.Size(120, 18);
            this.labelExtraInfo1.TabIndex = 92;
            this.labelExtraInfo1.Text = "";
            this.labelExtraInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label108
            // 
            this.label108.Location = new System.Drawing.Point(370, 546);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(80, 18);
            this.label108.TabIndex = 93;
            this.label108.Text = "MultiZone";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMultiZone1
            // 
            this.labelMultiZone1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMultiZone1.Location = new System.Drawing.Point(452, 546);
            this.labelMultiZone1.Name = "labelMultiZone1";
            this.labelMultiZone1.Size = new System.Drawing.Size(120, 18);
            this.labelMultiZone1.TabIndex = 94;
            this.labelMultiZone1.Text = "REFL";
            this.labelMultiZone1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(370, 566);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(80, 18);
            this.label103.TabIndex = 95;
            this.label103.Text = "Time mode";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMinuteMode1
            // 
            this.labelMinuteMode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMinuteMode1.Location = new System.Drawing.Point(452, 566);
            this.labelMinuteMode1.Name = "labelMinuteMode1";
            this.labelMinuteMode1.Size = new System.Drawing.Size(120, 18);
            this.labelMinuteMode1.TabIndex = 96;
            this.labelMinuteMode1.Text = "s";
            this.labelMinuteMode1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // zg2
            // 
            this.zg2.Location = new System.Drawing.Point(6, 6);
            this.zg2.Name = "zg2";
            this.zg2.ScrollGrace = 0D;
            this.zg2.ScrollMaxX = 0D;
            this.zg2.ScrollMaxY = 0D;
            this.zg2.ScrollMaxY2 = 0D;
            this.zg2.ScrollMinX = 0D;
            this.zg2.ScrollMinY = 0D;
            this.zg2.ScrollMinY2 = 0D;
            this.zg2.Size = new System.Drawing.Size(600, 470);
            this.zg2.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(11, 491);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 34);
            this.label6.TabIndex = 1;
            this.label6.Text = "Status";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelStatus2
            // 
            this.labelStatus2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus2.Location = new System.Drawing.Point(73, 491);
            this.labelStatus2.Name = "labelStatus2";
            this.labelStatus2.Size = new System.Drawing.Size(528, 34);
            this.labelStatus2.TabIndex = 2;
            this.labelStatus2.Text = "";
            this.labelStatus2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFrameStatus2
            // 
            this.labelFrameStatus2.BackColor = System.Drawing.Color.Transparent;
            this.labelFrameStatus2.Location = new System.Drawing.Point(6, 486);
            this.labelFrameStatus2.Name = "labelFrameStatus2";
            this.labelFrameStatus2.Size = new System.Drawing.Size(600, 44);
            this.labelFrameStatus2.TabIndex = 3;
            this.labelFrameStatus2.Text = "";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 540);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 20);
            this.label13.TabIndex = 4;
            this.label13.Text = "Active database:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCurrentDatabase2
            // 
            this.labelCurrentDatabase2.Location = new System.Drawing.Point(118, 540);
            this.labelCurrentDatabase2.Name = "labelCurrentDatabase2";
            this.labelCurrentDatabase2.Size = new System.Drawing.Size(488, 20);
            this.labelCurrentDatabase2.TabIndex = 5;
            this.labelCurrentDatabase2.Text = "No database:";
            this.labelCurrentDatabase2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDatabasePath
            // 
            this.labelDatabasePath.Location = new System.Drawing.Point(6, 562);
            this.labelDatabasePath.Name = "labelDatabasePath";
            this.labelDatabasePath.Size = new System.Drawing.Size(600, 36);
            this.labelDatabasePath.TabIndex = 6;
            this.labelDatabasePath.Text = "";
            this.labelDatabasePath.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(616, 6);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(356, 16);
            this.label30.TabIndex = 7;
            this.label30.Text = "Profiling assistant";
            // 
            // labelOvenType2
            // 
            this.labelOvenType2.Location = new System.Drawing.Point(616, 24);
            this.labelOvenType2.Name = "labelOvenType2";
            this.labelOvenType2.Size = new System.Drawing.Size(356, 16);
            this.labelOvenType2.TabIndex = 8;
            this.labelOvenType2.Text = "No device connected";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(616, 46);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(96, 20);
            this.label32.TabIndex = 9;
            this.label32.Text = "Profile number";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownProfileNumber
            // 
            this.numericUpDownProfileNumber.Location = new System.Drawing.Point(714, 46);
            this.numericUpDownProfileNumber.Maximum = new decimal(new int[] {
            29,
            0,
            0,
            0});
            this.numericUpDownProfileNumber.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownProfileNumber.Name = "numericUpDownProfileNumber";
            this.numericUpDownProfileNumber.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownProfileNumber.TabIndex = 10;
            this.numericUpDownProfileNumber.ValueChanged += new System.EventHandler(this.numericUpDownProfileNumber_ValueChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(616, 70);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(96, 20);
            this.label16.TabIndex = 11;
            this.label16.Text = "Short name";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxShortName2
            // 
            this.textBoxShortName2.Location = new System.Drawing.Point(714, 70);
            this.textBoxShortName2.MaxLength = 10;
            this.textBoxShortName2.Name = "textBoxShortName2";
            this.textBoxShortName2.Size = new System.Drawing.Size(100, 20);
            this.textBoxShortName2.TabIndex = 12;
            this.textBoxShortName2.TextChanged += new System.EventHandler(this.textBoxShortName2_TextChanged);
            this.textBoxShortName2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxShortName2_KeyPress);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(616, 94);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(96, 20);
            this.label19.TabIndex = 13;
            this.label19.Text = "Extra info";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxExtraInfo2
            // 
            this.textBoxExtraInfo2.Location = new System.Drawing.Point(714, 94);
            this.textBoxExtraInfo2.MaxLength = 10;
            this.textBoxExtraInfo2.Name = "textBoxExtraInfo2";
            this.textBoxExtraInfo2.Size = new System.Drawing.Size(100, 20);
            this.textBoxExtraInfo2.TabIndex = 14;
            this.textBoxExtraInfo2.TextChanged += new System.EventHandler(this.textBoxExtraInfo2_TextChanged);
            this.textBoxExtraInfo2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxExtraInfo2_KeyPress);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(616, 118);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(96, 20);
            this.label20.TabIndex = 15;
            this.label20.Text = "Preh temp";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownPrehTemp2
            // 
            this.numericUpDownPrehTemp2.Location = new System.Drawing.Point(714, 118);
            this.numericUpDownPrehTemp2.Maximum = new decimal(new int[] {
            320,
            0,
            0,
            0});
            this.numericUpDownPrehTemp2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownPrehTemp2.Name = "numericUpDownPrehTemp2";
            this.numericUpDownPrehTemp2.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownPrehTemp2.TabIndex = 16;
            this.numericUpDownPrehTemp2.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numericUpDownPrehTemp2.ValueChanged += new System.EventHandler(this.numericUpDownPrehTemp2_ValueChanged);
            this.numericUpDownPrehTemp2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownPrehTemp2_KeyPress);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(788, 118);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(28, 20);
            this.label26.TabIndex = 17;
            this.label26.Text = "°C";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(616, 142);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(96, 20);
            this.label21.TabIndex = 18;
            this.label21.Text = "Preh time";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownPrehTime2
            // 
            this.numericUpDownPrehTime2.Location = new System.Drawing.Point(714, 142);
            this.numericUpDownPrehTime2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownPrehTime2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownPrehTime2.Name = "numericUpDownPrehTime2";
            this.numericUpDownPrehTime2.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownPrehTime2.TabIndex = 19;
            this.numericUpDownPrehTime2.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericUpDownPrehTime2.ValueChanged += new System.EventHandler(this.numericUpDownPrehTime2_ValueChanged);
            this.numericUpDownPrehTime2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownPrehTime2_KeyPress);
            // 
            // labelPrehTime
            // 
            this.labelPrehTime.Location = new System.Drawing.Point(788, 142);
            this.labelPrehTime.Name = "labelPrehTime";
            this.labelPrehTime.Size = new System.Drawing.Size(28, 20);
            this.labelPrehTime.TabIndex = 20;
            this.labelPrehTime.Text = "s";
            this.labelPrehTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(616, 166);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(96, 20);
            this.label22.TabIndex = 21;
            this.label22.Text = "Refl temp";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownReflTemp2
            // 
            this.numericUpDownReflTemp2.Location = new System.Drawing.Point(714, 166);
            this.numericUpDownReflTemp2.Maximum = new decimal(new int[] {
            320,
            0,
            0,
            0});
            this.numericUpDownReflTemp2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownReflTemp2.Name = "numericUpDownReflTemp2";
            this.numericUpDownReflTemp2.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownReflTemp2.TabIndex = 22;
            this.numericUpDownReflTemp2.Value = new decimal(new int[] {
            245,
            0,
            0,
            0});
            this.numericUpDownReflTemp2.ValueChanged += new System.EventHandler(this.numericUpDownReflTemp2_ValueChanged);
            this.numericUpDownReflTemp2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownReflTemp2_KeyPress);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(788, 166);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(28, 20);
            this.label28.TabIndex = 23;
            this.label28.Text = "°C";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(616, 190);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(96, 20);
            this.label23.TabIndex = 24;
            this.label23.Text = "Refl time";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownReflTime2
            // 
            this.numericUpDownReflTime2.Location = new System.Drawing.Point(714, 190);
            this.numericUpDownReflTime2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownReflTime2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownReflTime2.Name = "numericUpDownReflTime2";
            this.numericUpDownReflTime2.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownReflTime2.TabIndex = 25;
            this.numericUpDownReflTime2.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownReflTime2.ValueChanged += new System.EventHandler(this.numericUpDownReflTime2_ValueChanged);
            this.numericUpDownReflTime2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownReflTime2_KeyPress);
            // 
            // labelReflTime
            // 
            this.labelReflTime.Location = new System.Drawing.Point(788, 190);
            this.labelReflTime.Name = "labelReflTime";
            this.labelReflTime.Size = new System.Drawing.Size(28, 20);
            this.labelReflTime.TabIndex = 26;
            this.labelReflTime.Text = "s";
            this.labelReflTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(616, 214);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(96, 20);
            this.label24.TabIndex = 27;
            this.label24.Text = "Refl power";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // domainUpDownReflPower2
            // 
            this.domainUpDownReflPower2.Items.Add("100");
            this.domainUpDownReflPower2.Items.Add("90");
            this.domainUpDownReflPower2.Items.Add("80");
            this.domainUpDownReflPower2.Items.Add("70");
            this.domainUpDownReflPower2.Items.Add("60");
            this.domainUpDownReflPower2.Items.Add("50");
            this.domainUpDownReflPower2.Location = new System.Drawing.Point(714, 214);
            this.domainUpDownReflPower2.Name = "domainUpDownReflPower2";
            this.domainUpDownReflPower2.ReadOnly = true;
            this.domainUpDownReflPower2.Size = new System.Drawing.Size(72, 20);
            this.domainUpDownReflPower2.TabIndex = 28;
            this.domainUpDownReflPower2.Text = "100";
            this.domainUpDownReflPower2.SelectedItemChanged += new System.EventHandler(this.domainUpDownReflPower2_SelectedItemChanged);
            this.domainUpDownReflPower2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.domainUpDownReflPower2_KeyPress);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(788, 214);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 20);
            this.label8.TabIndex = 29;
            this.label8.Text = "%";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(616, 238);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(96, 20);
            this.label63.TabIndex = 30;
            this.label63.Text = "Cool speed";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownCoolSpeed2
            // 
            this.numericUpDownCoolSpeed2.Location = new System.Drawing.Point(714, 238);
            this.numericUpDownCoolSpeed2.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownCoolSpeed2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownCoolSpeed2.Name = "numericUpDownCoolSpeed2";
            this.numericUpDownCoolSpeed2.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownCoolSpeed2.TabIndex = 31;
            this.numericUpDownCoolSpeed2.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.numericUpDownCoolSpeed2.ValueChanged += new System.EventHandler(this.numericUpDownCoolSpeed2_ValueChanged);
            this.numericUpDownCoolSpeed2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownCoolSpeed2_KeyPress);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(788, 238);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 20);
            this.label10.TabIndex = 32;
            this.label10.Text = "%";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(616, 262);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(96, 20);
            this.label66.TabIndex = 33;
            this.label66.Text = "Cool time";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownCoolTime2
            // 
            this.numericUpDownCoolTime2.Location = new System.Drawing.Point(714, 262);
            this.numericUpDownCoolTime2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownCoolTime2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownCoolTime2.Name = "numericUpDownCoolTime2";
            this.numericUpDownCoolTime2.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownCoolTime2.TabIndex = 34;
            this.numericUpDownCoolTime2.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.numericUpDownCoolTime2.ValueChanged += new System.EventHandler(this.numericUpDownCoolTime2_ValueChanged);
            this.numericUpDownCoolTime2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownCoolTime2_KeyPress);
            // 
            // labelCoolTime
            // 
            this.labelCoolTime.Location = new System.Drawing.Point(788, 262);
            this.labelCoolTime.Name = "labelCoolTime";
            this.labelCoolTime.Size = new System.Drawing.Size(28, 20);
            this.labelCoolTime.TabIndex = 35;
            this.labelCoolTime.Text = "s";
            this.labelCoolTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(616, 286);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(96, 20);
            this.label68.TabIndex = 36;
            this.label68.Text = "Time mode";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // domainUpDownTimeMode2
            // 
            this.domainUpDownTimeMode2.Items.Add("s");
            this.domainUpDownTimeMode2.Items.Add("min");
            this.domainUpDownTimeMode2.Location = new System.Drawing.Point(714, 286);
            this.domainUpDownTimeMode2.Name = "domainUpDownTimeMode2";
            this.domainUpDownTimeMode2.ReadOnly = true;
            this.domainUpDownTimeMode2.Size = new System.Drawing.Size(72, 20);
            this.domainUpDownTimeMode2.TabIndex = 37;
            this.domainUpDownTimeMode2.Text = "s";
            this.domainUpDownTimeMode2.SelectedItemChanged += new System.EventHandler(this.domainUpDownTimeMode2_SelectedItemChanged);
            this.domainUpDownTimeMode2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.domainUpDownTimeMode2_KeyPress);
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(616, 310);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(96, 20);
            this.label72.TabIndex = 38;
            this.label72.Text = "MultiZone";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // domainUpDownMultiZone2
            // 
            this.domainUpDownMultiZone2.Items.Add("REFL");
            this.domainUpDownMultiZone2.Items.Add("S1/REFL");
            this.domainUpDownMultiZone2.Items.Add("S1/S2/REFL");
            this.domainUpDownMultiZone2.Location = new System.Drawing.Point(714, 310);
            this.domainUpDownMultiZone2.Name = "domainUpDownMultiZone2";
            this.domainUpDownMultiZone2.ReadOnly = true;
            this.domainUpDownMultiZone2.Size = new System.Drawing.Size(100, 20);
            this.domainUpDownMultiZone2.TabIndex = 39;
            this.domainUpDownMultiZone2.Text = "REFL";
            this.domainUpDownMultiZone2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.domainUpDownMultiZone2_KeyPress);
            this.domainUpDownMultiZone2.SelectedItemChanged += new System.EventHandler(this.domainUpDownMultiZone2_SelectedItemChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(616, 334);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(96, 20);
            this.label25.TabIndex = 40;
            this.label25.Text = "Step 1 temp";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownStep1Temp2
            // 
            this.numericUpDownStep1Temp2.Location = new System.Drawing.Point(714, 334);
            this.numericUpDownStep1Temp2.Maximum = new decimal(new int[] {
            320,
            0,
            0,
            0});
            this.numericUpDownStep1Temp2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownStep1Temp2.Name = "numericUpDownStep1Temp2";
            this.numericUpDownStep1Temp2.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownStep1Temp2.TabIndex = 41;
            this.numericUpDownStep1Temp2.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownStep1Temp2.ValueChanged += new System.EventHandler(this.numericUpDownStep1Temp2_ValueChanged);
            this.numericUpDownStep1Temp2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownStep1Temp2_KeyPress);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(788, 334);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(28, 20);
            this.label31.TabIndex = 42;
            this.label31.Text = "°C";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(616, 358);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(96, 20);
            this.label56.TabIndex = 43;
            this.label56.Text = "Step 1 time";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownStep1Time2
            // 
            this.numericUpDownStep1Time2.Location = new System.Drawing.Point(714, 358);
            this.numericUpDownStep1Time2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownStep1Time2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownStep1Time2.Name = "numericUpDownStep1Time2";
            this.numericUpDownStep1Time2.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownStep1Time2.TabIndex = 44;
            this.numericUpDownStep1Time2.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownStep1Time2.ValueChanged += new System.EventHandler(this.numericUpDownStep1Time2_ValueChanged);
            this.numericUpDownStep1Time2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownStep1Time2_KeyPress);
            // 
            // labelStep1Time
            // 
            this.labelStep1Time.Location = new System.Drawing.Point(788, 358);
            this.labelStep1Time.Name = "labelStep1Time";
            this.labelStep1Time.Size = new System.Drawing.Size(28, 20);
            this.labelStep1Time.TabIndex = 45;
            this.labelStep1Time.Text = "s";
            this.labelStep1Time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(616, 382);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(96, 20);
            this.label55.TabIndex = 46;
            this.label55.Text = "Step 1 power";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // domainUpDownStep1Power2
            // 
            this.domainUpDownStep1Power2.Items.Add("100");
            this.domainUpDownStep1Power2.Items.Add("90");
            this.domainUpDownStep1Power2.Items.Add("80");
            this.domainUpDownStep1Power2.Items.Add("70");
            this.domainUpDownStep1Power2.Items.Add("60");
            this.domainUpDownStep1Power2.Items.Add("50");
            this.domainUpDownStep1Power2.Location = new System.Drawing.Point(714, 382);
            this.domainUpDownStep1Power2.Name = "domainUpDownStep1Power2";
            this.domainUpDownStep1Power2.ReadOnly = true;
            this.domainUpDownStep1Power2.Size = new System.Drawing.Size(72, 20);
            this.domainUpDownStep1Power2.TabIndex = 47;
            this.domainUpDownStep1Power2.Text = "100";
            this.domainUpDownStep1Power2.SelectedItemChanged += new System.EventHandler(this.domainUpDownStep1Power2_SelectedItemChanged);
            this.domainUpDownStep1Power2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.domainUpDownStep1Power2_KeyPress);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(788, 382);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(28, 20);
            this.label9.TabIndex = 48;
            this.label9.Text = "%";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(616, 406);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(96, 20);
            this.label60.TabIndex = 49;
            this.label60.Text = "Step 2 temp";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownStep2Temp2
            // 
            this.numericUpDownStep2Temp2.Location = new System.Drawing.Point(714, 406);
            this.numericUpDownStep2Temp2.Maximum = new decimal(new int[] {
            320,
            0,
            0,
            0});
            this.numericUpDownStep2Temp2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownStep2Temp2.Name = "numericUpDownStep2Temp2";
            this.numericUpDownStep2Temp2.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownStep2Temp2.TabIndex = 50;
            this.numericUpDownStep2Temp2.Value = new decimal(new int[] {
            220,
            0,
            0,
            0});
            this.numericUpDownStep2Temp2.ValueChanged += new System.EventHandler(this.numericUpDownStep2Temp2_ValueChanged);
            this.numericUpDownStep2Temp2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownStep2Temp2_KeyPress);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(788, 406);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(28, 20);
            this.label58.TabIndex = 51;
            this.label58.Text = "°C";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(616, 430);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(96, 20);
            this.label59.TabIndex = 52;
            this.label59.Text = "Step 2 time";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownStep2Time2
            // 
            this.numericUpDownStep2Time2.Location = new System.Drawing.Point(714, 430);
            this.numericUpDownStep2Time2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownStep2Time2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownStep2Time2.Name = "numericUpDownStep2Time2";
            this.numericUpDownStep2Time2.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownStep2Time2.TabIndex = 53;
            this.numericUpDownStep2Time2.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownStep2Time2.ValueChanged += new System.EventHandler(this.numericUpDownStep2Time2_ValueChanged);
            this.numericUpDownStep2Time2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownStep2Time2_KeyPress);
            // 
            // labelStep2Time
            // 
            this.labelStep2Time.Location = new System.Drawing.Point(788, 430);
            this.labelStep2Time.Name = "labelStep2Time";
            this.labelStep2Time.Size = new System.Drawing.Size(28, 20);
            this.labelStep2Time.TabIndex = 54;
            this.labelStep2Time.Text = "s";
            this.labelStep2Time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(616, 454);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(96, 20);
            this.label64.TabIndex = 55;
            this.label64.Text = "Step 2 power";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // domainUpDownStep2Power2
            // 
            this.domainUpDownStep2Power2.Items.Add("100");
            this.domainUpDownStep2Power2.Items.Add("90");
            this.domainUpDownStep2Power2.Items.Add("80");
            this.domainUpDownStep2Power2.Items.Add("70");
            this.domainUpDownStep2Power2.Items.Add("60");
            this.domainUpDownStep2Power2.Items.Add("50");
            this.domainUpDownStep2Power2.Location = new System.Drawing.Point(714, 454);
            this.domainUpDownStep2Power2.Name = "domainUpDownStep2Power2";
            this.domainUpDownStep2Power2.ReadOnly = true;
            this.domainUpDownStep2Power2.Size = new System.Drawing.Size(72, 20);
            this.domainUpDownStep2Power2.TabIndex = 56;
            this.domainUpDownStep2Power2.Text = "100";
            this.domainUpDownStep2Power2.SelectedItemChanged += new System.EventHandler(this.domainUpDownStep2Power2_SelectedItemChanged);
            this.domainUpDownStep2Power2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.domainUpDownStep2Power2_KeyPress);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(788, 454);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 20);
            this.label12.TabIndex = 57;
            this.label12.Text = "%";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(830, 46);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(142, 20);
            this.label33.TabIndex = 58;
            this.label33.Text = "PCB SIZE";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButtonSmall
            // 
            this.radioButtonSmall.Checked = true;
            this.radioButtonSmall.Location = new System.Drawing.Point(830, 66);
            this.radioButtonSmall.Name = "radioButtonSmall";
            this.radioButtonSmall.Size = new System.Drawing.Size(142, 20);
            this.radioButtonSmall.TabIndex = 59;
            this.radioButtonSmall.TabStop = true;
            this.radioButtonSmall.Text = "SMALL";
            this.radioButtonSmall.UseVisualStyleBackColor = true;
            // 
            // radioButtonMedium
            // 
            this.radioButtonMedium.Location = new System.Drawing.Point(830, 88);
            this.radioButtonMedium.Name = "radioButtonMedium";
            this.radioButtonMedium.Size = new System.Drawing.Size(142, 20);
            this.radioButtonMedium.TabIndex = 60;
            this.radioButtonMedium.Text = "MEDIUM";
            this.radioButtonMedium.UseVisualStyleBackColor = true;
            // 
            // radioButtonLarge
            // 
            this.radioButtonLarge.Location = new System.Drawing.Point(830, 110);
            this.radioButtonLarge.Name = "radioButtonLarge";
            this.radioButtonLarge.Size = new System.Drawing.Size(142, 20);
            this.radioButtonLarge.TabIndex = 61;
            this.radioButtonLarge.Text = "LARGE";
            this.radioButtonLarge.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(830, 136);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(142, 28);
            this.button7.TabIndex = 62;
            this.button7.Text = "Draw ";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(830, 176);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(142, 16);
            this.label4.TabIndex = 63;
            this.label4.Text = "Oven";
            // 
            // buttonRead2
            // 
            this.buttonRead2.Location = new System.Drawing.Point(830, 194);
            this.buttonRead2.Name = "buttonRead2";
            this.buttonRead2.Size = new System.Drawing.Size(142, 28);
            this.buttonRead2.TabIndex = 64;
            this.buttonRead2.Text = "Read all ";
            this.buttonRead2.UseVisualStyleBackColor = true;
            this.buttonRead2.Click += new System.EventHandler(this.buttonRead2_Click);
            // 
            // buttonWriteOne2
            // 
            this.buttonWriteOne2.Location = new System.Drawing.Point(830, 228);
            this.buttonWriteOne2.Name = "buttonWriteOne2";
            this.buttonWriteOne2.Size = new System.Drawing.Size(142, 28);
            this.buttonWriteOne2.TabIndex = 65;
            this.buttonWriteOne2.Text = "Write one ";
            this.buttonWriteOne2.UseVisualStyleBackColor = true;
            this.buttonWriteOne2.Click += new System.EventHandler(this.buttonWriteOne2_Click);
            // 
            // buttonWriteAll2
            // 
            this.buttonWriteAll2.Location = new System.Drawing.Point(830, 262);
            this.buttonWriteAll2.Name = "buttonWriteAll2";
            this.buttonWriteAll2.Size = new System.Drawing.Size(142, 28);
            this.buttonWriteAll2.TabIndex = 66;
            this.buttonWriteAll2.Text = "Write all ";
            this.buttonWriteAll2.UseVisualStyleBackColor = true;
            this.buttonWriteAll2.Click += new System.EventHandler(this.buttonWriteAll2_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(830, 304);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 16);
            this.label2.TabIndex = 67;
            this.label2.Text = "Database file";
            // 
            // buttonOpen2
            // 
            this.buttonOpen2.Location = new System.Drawing.Point(830, 322);
            this.buttonOpen2.Name = "buttonOpen2";
            this.buttonOpen2.Size = new System.Drawing.Size(142, 28);
            this.buttonOpen2.TabIndex = 68;
            this.buttonOpen2.Text = "Open";
            this.buttonOpen2.UseVisualStyleBackColor = true;
            this.buttonOpen2.Click += new System.EventHandler(this.buttonOpen2_Click);
            // 
            // buttonSave2
            // 
            this.buttonSave2.Location = new System.Drawing.Point(830, 356);
            this.buttonSave2.Name = "buttonSave2";
            this.buttonSave2.Size = new System.Drawing.Size(142, 28);
            this.buttonSave2.TabIndex = 69;
            this.buttonSave2.Text = "Save ";
            this.buttonSave2.UseVisualStyleBackColor = true;
            this.buttonSave2.Click += new System.EventHandler(this.ShowSaveAsForExportCSV2);
            // 
            // label44
            // 
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(20, 16);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(400, 16);
            this.label44.TabIndex = 0;
            this.label44.Text = "Oven";
            // 
            // labelOvenAndSerial3
            // 
            this.labelOvenAndSerial3.Location = new System.Drawing.Point(20, 36);
            this.labelOvenAndSerial3.Name = "labelOvenAndSerial3";
            this.labelOvenAndSerial3.Size = new System.Drawing.Size(400, 20);
            this.labelOvenAndSerial3.TabIndex = 1;
            this.labelOvenAndSerial3.Text = "No device connected";
            this.labelOvenAndSerial3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(20, 60);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(100, 20);
            this.label52.TabIndex = 2;
            this.label52.Text = "Serial number";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSerialNumber3
            // 
            this.labelSerialNumber3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSerialNumber3.Location = new System.Drawing.Point(122, 60);
            this.labelSerialNumber3.Name = "labelSerialNumber3";
            this.labelSerialNumber3.Size = new System.Drawing.Size(200, 20);
            this.labelSerialNumber3.TabIndex = 3;
            this.labelSerialNumber3.Text = "-";
            this.labelSerialNumber3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label50
            // 
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(20, 96);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(400, 16);
            this.label50.TabIndex = 4;
            this.label50.Text = "Registration";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(20, 116);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(560, 30);
            this.label15.TabIndex = 5;
            this.label15.Text = "Register to gain some benefits (up-to-date firmware upgrades, technical documents, newsletter, etc.):";
            // 
            // checkBoxFirmwareUpdates3
            // 
            this.checkBoxFirmwareUpdates3.Checked = true;
            this.checkBoxFirmwareUpdates3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFirmwareUpdates3.Location = new System.Drawing.Point(20, 150);
            this.checkBoxFirmwareUpdates3.Name = "checkBoxFirmwareUpdates3";
            this.checkBoxFirmwareUpdates3.Size = new System.Drawing.Size(280, 20);
            this.checkBoxFirmwareUpdates3.TabIndex = 6;
            this.checkBoxFirmwareUpdates3.Text = "Firmware and software updates";
            this.checkBoxFirmwareUpdates3.UseVisualStyleBackColor = true;
            // 
            // checkBoxWhitePapers3
            // 
            this.checkBoxWhitePapers3.Checked = true;
            this.checkBoxWhitePapers3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWhitePapers3.Location = new System.Drawing.Point(20, 172);
            this.checkBoxWhitePapers3.Name = "checkBoxWhitePapers3";
            this.checkBoxWhitePapers3.Size = new System.Drawing.Size(280, 20);
            this.checkBoxWhitePapers3.TabIndex = 7;
            this.checkBoxWhitePapers3.Text = "White papers";
            this.checkBoxWhitePapers3.UseVisualStyleBackColor = true;
            // 
            // checkBoxSendSN
            // 
            this.checkBoxSendSN.Checked = true;
            this.checkBoxSendSN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSendSN.Location = new System.Drawing.Point(20, 194);
            this.checkBoxSendSN.Name = "checkBoxSendSN";
            this.checkBoxSendSN.Size = new System.Drawing.Size(280, 20);
            this.checkBoxSendSN.TabIndex = 8;
            this.checkBoxSendSN.Text = "send SN";
            this.checkBoxSendSN.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(20, 222);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(90, 28);
            this.button9.TabIndex = 9;
            this.button9.Text = "Email ";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(116, 222);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(90, 28);
            this.button5.TabIndex = 10;
            this.button5.Text = "Send ";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(20, 266);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 20);
            this.label14.TabIndex = 11;
            this.label14.Text = "REGISTRATION KEY:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(152, 266);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(200, 20);
            this.textBox3.TabIndex = 12;
            this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // labelTick3
            // 
            this.labelTick3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTick3.ForeColor = System.Drawing.Color.Green;
            this.labelTick3.Location = new System.Drawing.Point(356, 264);
            this.labelTick3.Name = "labelTick3";
            this.labelTick3.Size = new System.Drawing.Size(22, 24);
            this.labelTick3.TabIndex = 13;
            this.labelTick3.Text = "✔";
            this.labelTick3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTick3.Visible = false;
            // 
            // labelCross3
            // 
            this.labelCross3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCross3.ForeColor = System.Drawing.Color.Red;
            this.labelCross3.Location = new System.Drawing.Point(380, 264);
            this.labelCross3.Name = "labelCross3";
            this.labelCross3.Size = new System.Drawing.Size(22, 24);
            this.labelCross3.TabIndex = 14;
            this.labelCross3.Text = "✘";
            this.labelCross3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRegistered2
            // 
            this.labelRegistered2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRegistered2.Location = new System.Drawing.Point(406, 266);
            this.labelRegistered2.Name = "labelRegistered2";
            this.labelRegistered2.Size = new System.Drawing.Size(174, 20);
            this.labelRegistered2.TabIndex = 15;
            this.labelRegistered2.Text = "Unregistered";
            this.labelRegistered2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label47
            // 
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(20, 310);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(400, 16);
            this.label47.TabIndex = 16;
            this.label47.Text = "Support";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(20, 330);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(80, 20);
            this.label48.TabIndex = 17;
            this.label48.Text = "Web site:";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label43
            // 
            this.label43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.Blue;
            this.label43.Location = new System.Drawing.Point(102, 330);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(200, 20);
            this.label43.TabIndex = 18;
            this.label43.Text = "www.galdelio.example";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label43, "Open the web site");
            this.label43.Click += new System.EventHandler(this.label43_Click);
            // 
            // labelStatusText3
            // 
            this.labelStatusText3.Location = new System.Drawing.Point(25, 375);
            this.labelStatusText3.Name = "labelStatusText3";
            this.labelStatusText3.Size = new System.Drawing.Size(60, 20);
            this.labelStatusText3.TabIndex = 19;
            this.labelStatusText3.Text = "Status";
            this.labelStatusText3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStatusText3.Visible = false;
            // 
            // labelStatus3
            // 
            this.labelStatus3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus3.Location = new System.Drawing.Point(85, 375);
            this.labelStatus3.Name = "labelStatus3";
            this.labelStatus3.Size = new System.Drawing.Size(490, 20);
            this.labelStatus3.TabIndex = 20;
            this.labelStatus3.Text = "";
            this.labelStatus3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStatus3.Visible = false;
            // 
            // labelFrame3
            // 
            this.labelFrame3.BackColor = System.Drawing.Color.Transparent;
            this.labelFrame3.Location = new System.Drawing.Point(20, 370);
            this.labelFrame3.Name = "labelFrame3";
            this.labelFrame3.Size = new System.Drawing.Size(560, 30);
            this.labelFrame3.TabIndex = 21;
            this.labelFrame3.Text = "";
            // 
            // label57
            // 
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(620, 16);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(140, 16);
            this.label57.TabIndex = 22;
            this.label57.Text = "Tools";
            // 
            // buttonCalibrate3
            // 
            this.buttonCalibrate3.Enabled = false;
            this.buttonCalibrate3.Location = new System.Drawing.Point(620, 36);
            this.buttonCalibrate3.Name = "buttonCalibrate3";
            this.buttonCalibrate3.Size = new System.Drawing.Size(140, 30);
            this.buttonCalibrate3.TabIndex = 23;
            this.buttonCalibrate3.Text = "Optimize ";
            this.buttonCalibrate3.UseVisualStyleBackColor = true;
            this.buttonCalibrate3.Click += new System.EventHandler(this.buttonCalibrate3_Click);
            // 
            // buttonFW
            // 
            this.buttonFW.Location = new System.Drawing.Point(620, 72);
            this.buttonFW.Name = "buttonFW";
            this.buttonFW.Size = new System.Drawing.Size(140, 30);
            this.buttonFW.TabIndex = 24;
            this.buttonFW.Text = "Firmware ";
            this.buttonFW.UseVisualStyleBackColor = true;
            this.buttonFW.Click += new System.EventHandler(this.buttonFW_Click);
            // 
            // buttonLanguage3
            // 
            this.buttonLanguage3.Location = new System.Drawing.Point(620, 108);
            this.buttonLanguage3.Name = "buttonLanguage3";
            this.buttonLanguage3.Size = new System.Drawing.Size(140, 30);
            this.buttonLanguage3.TabIndex = 25;
            this.buttonLanguage3.Text = "Language";
            this.buttonLanguage3.UseVisualStyleBackColor = true;
            this.buttonLanguage3.Click += new System.EventHandler(this.buttonLanguage3_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(620, 144);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 30);
            this.button1.TabIndex = 26;
            this.button1.Text = "Help ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(620, 180);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(140, 30);
            this.button3.TabIndex = 27;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolTip1
            // 
            // 
            // timerFrame2
            // 
            this.timerFrame2.Interval = 2000;
            this.timerFrame2.Tick += new System.EventHandler(this.timerFrame2_Tick);
            // 
            // timerFrame3
            // 
            this.timerFrame3.Interval = 500;
            this.timerFrame3.Tick += new System.EventHandler(this.timerFrame3_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1000, 690);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GALDELIO FlowShow SE";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProfileNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrehTemp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrehTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReflTemp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReflTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCoolSpeed2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCoolTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStep1Temp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStep1Time2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStep2Temp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStep2Time2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
