namespace TorlaTec
{
    partial class DlgShapeExport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgShapeExport));
            this.CheckBoxFilter = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.DatumPicker = new System.Windows.Forms.DateTimePicker();
            this.TijdPicker = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.TextBoxOracleConnectie = new System.Windows.Forms.TextBox();
            this.TextBoxWachtwoord = new System.Windows.Forms.TextBox();
            this.TextBoxSysteem = new System.Windows.Forms.TextBox();
            this.ComboBoxDataset = new System.Windows.Forms.ComboBox();
            this.TextBoxSchemaNaam = new System.Windows.Forms.TextBox();
            this.ButtonFilter = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.TextBoxUitvoerMap = new System.Windows.Forms.TextBox();
            this.ButtonMapSelecteren = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.TextBoxShapeBasisNaam = new System.Windows.Forms.TextBox();
            this.ButtonOk = new System.Windows.Forms.Button();
            this.ButtonUitvoeren = new System.Windows.Forms.Button();
            this.ButtonVerkenner = new System.Windows.Forms.Button();
            this.ButtonToonLog = new System.Windows.Forms.Button();
            this.groupBoxDatabron = new System.Windows.Forms.GroupBox();
            this.groupBoxConnectie = new System.Windows.Forms.GroupBox();
            this.groupBoxInstellingen = new System.Windows.Forms.GroupBox();
            this.groupBoxUitvoer = new System.Windows.Forms.GroupBox();
            this.buttonVerbinden = new System.Windows.Forms.Button();
            this.checkBoxToonWachtwoord = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelAdministratie = new System.Windows.Forms.Label();
            this.textBoxAdministratie = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // CheckBoxFilter
            // 
            this.CheckBoxFilter.AutoSize = true;
            this.CheckBoxFilter.Location = new System.Drawing.Point(72, 235);
            this.CheckBoxFilter.Name = "CheckBoxFilter";
            this.CheckBoxFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CheckBoxFilter.Size = new System.Drawing.Size(48, 17);
            this.CheckBoxFilter.TabIndex = 20;
            this.CheckBoxFilter.Text = "Filter";
            this.CheckBoxFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CheckBoxFilter.UseVisualStyleBackColor = true;
            this.CheckBoxFilter.CheckedChanged += new System.EventHandler(this.OnFilterCheck);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Oracle Gebruiker:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(76, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Dataset:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(74, 163);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Schema:";
            // 
            // DatumPicker
            // 
            this.DatumPicker.Location = new System.Drawing.Point(128, 203);
            this.DatumPicker.Name = "DatumPicker";
            this.DatumPicker.Size = new System.Drawing.Size(200, 20);
            this.DatumPicker.TabIndex = 18;
            this.DatumPicker.ValueChanged += new System.EventHandler(this.OnDatumPickerChanged);
            // 
            // TijdPicker
            // 
            this.TijdPicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.TijdPicker.Location = new System.Drawing.Point(344, 203);
            this.TijdPicker.Name = "TijdPicker";
            this.TijdPicker.ShowUpDown = true;
            this.TijdPicker.Size = new System.Drawing.Size(105, 20);
            this.TijdPicker.TabIndex = 19;
            this.TijdPicker.ValueChanged += new System.EventHandler(this.OnTijdPickerChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 208);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Peildatum en tijd:";
            // 
            // TextBoxOracleConnectie
            // 
            this.TextBoxOracleConnectie.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.TextBoxOracleConnectie.Location = new System.Drawing.Point(128, 17);
            this.TextBoxOracleConnectie.Name = "TextBoxOracleConnectie";
            this.TextBoxOracleConnectie.Size = new System.Drawing.Size(246, 20);
            this.TextBoxOracleConnectie.TabIndex = 2;
            // 
            // TextBoxWachtwoord
            // 
            this.TextBoxWachtwoord.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.TextBoxWachtwoord.Location = new System.Drawing.Point(128, 42);
            this.TextBoxWachtwoord.Name = "TextBoxWachtwoord";
            this.TextBoxWachtwoord.PasswordChar = '*';
            this.TextBoxWachtwoord.Size = new System.Drawing.Size(246, 20);
            this.TextBoxWachtwoord.TabIndex = 4;
            this.TextBoxWachtwoord.TextChanged += new System.EventHandler(this.PassWordChanging);
            // 
            // TextBoxSysteem
            // 
            this.TextBoxSysteem.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.TextBoxSysteem.Location = new System.Drawing.Point(128, 67);
            this.TextBoxSysteem.Name = "TextBoxSysteem";
            this.TextBoxSysteem.Size = new System.Drawing.Size(246, 20);
            this.TextBoxSysteem.TabIndex = 6;
            // 
            // ComboBoxDataset
            // 
            this.ComboBoxDataset.FormattingEnabled = true;
            this.ComboBoxDataset.Location = new System.Drawing.Point(128, 109);
            this.ComboBoxDataset.Name = "ComboBoxDataset";
            this.ComboBoxDataset.Size = new System.Drawing.Size(246, 21);
            this.ComboBoxDataset.TabIndex = 11;
            this.ComboBoxDataset.DropDownClosed += new System.EventHandler(this.OnDatasetSelected);
            // 
            // TextBoxSchemaNaam
            // 
            this.TextBoxSchemaNaam.Location = new System.Drawing.Point(128, 159);
            this.TextBoxSchemaNaam.Name = "TextBoxSchemaNaam";
            this.TextBoxSchemaNaam.ReadOnly = true;
            this.TextBoxSchemaNaam.Size = new System.Drawing.Size(246, 20);
            this.TextBoxSchemaNaam.TabIndex = 15;
            // 
            // ButtonFilter
            // 
            this.ButtonFilter.Enabled = false;
            this.ButtonFilter.Location = new System.Drawing.Point(128, 231);
            this.ButtonFilter.Name = "ButtonFilter";
            this.ButtonFilter.Size = new System.Drawing.Size(75, 23);
            this.ButtonFilter.TabIndex = 21;
            this.ButtonFilter.Text = "Filter";
            this.ButtonFilter.UseVisualStyleBackColor = true;
            this.ButtonFilter.Click += new System.EventHandler(this.OnFilter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(59, 282);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "Uitvoermap:";
            // 
            // TextBoxUitvoerMap
            // 
            this.TextBoxUitvoerMap.Location = new System.Drawing.Point(128, 279);
            this.TextBoxUitvoerMap.Name = "TextBoxUitvoerMap";
            this.TextBoxUitvoerMap.ReadOnly = true;
            this.TextBoxUitvoerMap.Size = new System.Drawing.Size(246, 20);
            this.TextBoxUitvoerMap.TabIndex = 24;
            // 
            // ButtonMapSelecteren
            // 
            this.ButtonMapSelecteren.Location = new System.Drawing.Point(380, 278);
            this.ButtonMapSelecteren.Name = "ButtonMapSelecteren";
            this.ButtonMapSelecteren.Size = new System.Drawing.Size(68, 23);
            this.ButtonMapSelecteren.TabIndex = 25;
            this.ButtonMapSelecteren.Text = "Selecteren";
            this.ButtonMapSelecteren.UseVisualStyleBackColor = true;
            this.ButtonMapSelecteren.Click += new System.EventHandler(this.OnMapSelecteren);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 308);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "Basisnaam Shapeset:";
            // 
            // TextBoxShapeBasisNaam
            // 
            this.TextBoxShapeBasisNaam.Location = new System.Drawing.Point(128, 305);
            this.TextBoxShapeBasisNaam.Name = "TextBoxShapeBasisNaam";
            this.TextBoxShapeBasisNaam.Size = new System.Drawing.Size(100, 20);
            this.TextBoxShapeBasisNaam.TabIndex = 28;
            this.TextBoxShapeBasisNaam.ModifiedChanged += new System.EventHandler(this.BaseNameChanged);
            // 
            // ButtonOk
            // 
            this.ButtonOk.Location = new System.Drawing.Point(455, 339);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(66, 23);
            this.ButtonOk.TabIndex = 31;
            this.ButtonOk.Text = "Afsluiten";
            this.ButtonOk.UseVisualStyleBackColor = true;
            this.ButtonOk.Click += new System.EventHandler(this.OnAfsluiten);
            // 
            // ButtonUitvoeren
            // 
            this.ButtonUitvoeren.Location = new System.Drawing.Point(452, 305);
            this.ButtonUitvoeren.Name = "ButtonUitvoeren";
            this.ButtonUitvoeren.Size = new System.Drawing.Size(66, 23);
            this.ButtonUitvoeren.TabIndex = 30;
            this.ButtonUitvoeren.Text = "Uitvoeren";
            this.ButtonUitvoeren.UseVisualStyleBackColor = true;
            this.ButtonUitvoeren.Click += new System.EventHandler(this.OnUitvoeren);
            // 
            // ButtonVerkenner
            // 
            this.ButtonVerkenner.Location = new System.Drawing.Point(452, 278);
            this.ButtonVerkenner.Name = "ButtonVerkenner";
            this.ButtonVerkenner.Size = new System.Drawing.Size(66, 23);
            this.ButtonVerkenner.TabIndex = 26;
            this.ButtonVerkenner.Text = "Verkenner";
            this.ButtonVerkenner.UseVisualStyleBackColor = true;
            this.ButtonVerkenner.Click += new System.EventHandler(this.VerkennerClick);
            // 
            // ButtonToonLog
            // 
            this.ButtonToonLog.Enabled = false;
            this.ButtonToonLog.Location = new System.Drawing.Point(380, 305);
            this.ButtonToonLog.Name = "ButtonToonLog";
            this.ButtonToonLog.Size = new System.Drawing.Size(69, 23);
            this.ButtonToonLog.TabIndex = 29;
            this.ButtonToonLog.Text = "Toon log";
            this.ButtonToonLog.UseVisualStyleBackColor = true;
            this.ButtonToonLog.Click += new System.EventHandler(this.ToonLog);
            // 
            // groupBoxDatabron
            // 
            this.groupBoxDatabron.Location = new System.Drawing.Point(8, 97);
            this.groupBoxDatabron.Name = "groupBoxDatabron";
            this.groupBoxDatabron.Size = new System.Drawing.Size(517, 90);
            this.groupBoxDatabron.TabIndex = 9;
            this.groupBoxDatabron.TabStop = false;
            this.groupBoxDatabron.Text = "Databron";
            // 
            // groupBoxConnectie
            // 
            this.groupBoxConnectie.Location = new System.Drawing.Point(8, 3);
            this.groupBoxConnectie.Name = "groupBoxConnectie";
            this.groupBoxConnectie.Size = new System.Drawing.Size(517, 91);
            this.groupBoxConnectie.TabIndex = 0;
            this.groupBoxConnectie.TabStop = false;
            this.groupBoxConnectie.Text = "Verbinding";
            // 
            // groupBoxInstellingen
            // 
            this.groupBoxInstellingen.Location = new System.Drawing.Point(8, 190);
            this.groupBoxInstellingen.Name = "groupBoxInstellingen";
            this.groupBoxInstellingen.Size = new System.Drawing.Size(517, 71);
            this.groupBoxInstellingen.TabIndex = 16;
            this.groupBoxInstellingen.TabStop = false;
            this.groupBoxInstellingen.Text = "Instellingen";
            // 
            // groupBoxUitvoer
            // 
            this.groupBoxUitvoer.Location = new System.Drawing.Point(8, 264);
            this.groupBoxUitvoer.Name = "groupBoxUitvoer";
            this.groupBoxUitvoer.Size = new System.Drawing.Size(517, 70);
            this.groupBoxUitvoer.TabIndex = 22;
            this.groupBoxUitvoer.TabStop = false;
            this.groupBoxUitvoer.Text = "Uitvoer";
            // 
            // buttonVerbinden
            // 
            this.buttonVerbinden.Location = new System.Drawing.Point(380, 16);
            this.buttonVerbinden.Name = "buttonVerbinden";
            this.buttonVerbinden.Size = new System.Drawing.Size(66, 23);
            this.buttonVerbinden.TabIndex = 7;
            this.buttonVerbinden.Text = "Verbinden";
            this.buttonVerbinden.UseVisualStyleBackColor = true;
            this.buttonVerbinden.Click += new System.EventHandler(this.Verbinden);
            // 
            // checkBoxToonWachtwoord
            // 
            this.checkBoxToonWachtwoord.AutoSize = true;
            this.checkBoxToonWachtwoord.Enabled = false;
            this.checkBoxToonWachtwoord.Location = new System.Drawing.Point(380, 44);
            this.checkBoxToonWachtwoord.Name = "checkBoxToonWachtwoord";
            this.checkBoxToonWachtwoord.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxToonWachtwoord.Size = new System.Drawing.Size(112, 17);
            this.checkBoxToonWachtwoord.TabIndex = 8;
            this.checkBoxToonWachtwoord.Text = "Toon wachtwoord";
            this.checkBoxToonWachtwoord.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxToonWachtwoord.UseVisualStyleBackColor = true;
            this.checkBoxToonWachtwoord.CheckStateChanged += new System.EventHandler(this.ToonWachtWoord);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(55, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Wachtwoord:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(76, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Systeem:";
            // 
            // labelAdministratie
            // 
            this.labelAdministratie.AutoSize = true;
            this.labelAdministratie.Location = new System.Drawing.Point(54, 138);
            this.labelAdministratie.Name = "labelAdministratie";
            this.labelAdministratie.Size = new System.Drawing.Size(69, 13);
            this.labelAdministratie.TabIndex = 12;
            this.labelAdministratie.Text = "Administratie:";
            // 
            // textBoxAdministratie
            // 
            this.textBoxAdministratie.Location = new System.Drawing.Point(128, 135);
            this.textBoxAdministratie.Name = "textBoxAdministratie";
            this.textBoxAdministratie.ReadOnly = true;
            this.textBoxAdministratie.Size = new System.Drawing.Size(246, 20);
            this.textBoxAdministratie.TabIndex = 13;
            // 
            // DlgShapeExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 365);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TextBoxSysteem);
            this.Controls.Add(this.checkBoxToonWachtwoord);
            this.Controls.Add(this.TextBoxWachtwoord);
            this.Controls.Add(this.buttonVerbinden);
            this.Controls.Add(this.TextBoxOracleConnectie);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxAdministratie);
            this.Controls.Add(this.labelAdministratie);
            this.Controls.Add(this.ButtonToonLog);
            this.Controls.Add(this.ButtonVerkenner);
            this.Controls.Add(this.ButtonOk);
            this.Controls.Add(this.ButtonUitvoeren);
            this.Controls.Add(this.TextBoxShapeBasisNaam);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ButtonMapSelecteren);
            this.Controls.Add(this.TextBoxUitvoerMap);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ButtonFilter);
            this.Controls.Add(this.TextBoxSchemaNaam);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TijdPicker);
            this.Controls.Add(this.DatumPicker);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CheckBoxFilter);
            this.Controls.Add(this.ComboBoxDataset);
            this.Controls.Add(this.groupBoxConnectie);
            this.Controls.Add(this.groupBoxDatabron);
            this.Controls.Add(this.groupBoxInstellingen);
            this.Controls.Add(this.groupBoxUitvoer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DlgShapeExport";
            this.Text = "Exporteren naar Shape";
            this.TransparencyKey = System.Drawing.Color.LawnGreen;
            this.Load += new System.EventHandler(this.DlgShapeExport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker DatumPicker;
        private System.Windows.Forms.DateTimePicker TijdPicker;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TextBoxOracleConnectie;
        private System.Windows.Forms.TextBox TextBoxWachtwoord;
        private System.Windows.Forms.TextBox TextBoxSysteem;
        private System.Windows.Forms.ComboBox ComboBoxDataset;
        private System.Windows.Forms.CheckBox CheckBoxFilter;
        private System.Windows.Forms.TextBox TextBoxSchemaNaam;
        private System.Windows.Forms.Button ButtonFilter;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TextBoxUitvoerMap;
        private System.Windows.Forms.Button ButtonMapSelecteren;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TextBoxShapeBasisNaam;
        private System.Windows.Forms.Button ButtonOk;
        private System.Windows.Forms.Button ButtonUitvoeren;
        private System.Windows.Forms.Button ButtonVerkenner;
        private System.Windows.Forms.Button ButtonToonLog;
        private System.Windows.Forms.GroupBox groupBoxDatabron;
        private System.Windows.Forms.GroupBox groupBoxInstellingen;
        private System.Windows.Forms.GroupBox groupBoxUitvoer;
        private System.Windows.Forms.Button buttonVerbinden;
        private System.Windows.Forms.CheckBox checkBoxToonWachtwoord;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelAdministratie;
        private System.Windows.Forms.GroupBox groupBoxConnectie;
        private System.Windows.Forms.TextBox textBoxAdministratie;

    }
}
