namespace TorlaTec
{
    partial class ShapedFormFilters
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
            this.labelObjecttypen = new System.Windows.Forms.Label();
            this.checkedListBoxObjecttypen = new System.Windows.Forms.CheckedListBox();
            this.labelBronhouders = new System.Windows.Forms.Label();
            this.checkedListBoxBronhouders = new System.Windows.Forms.CheckedListBox();
            this.ButtonOk = new System.Windows.Forms.Button();
            this.ButtonAnnuleren = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelObjecttypen
            // 
            this.labelObjecttypen.AutoSize = true;
            this.labelObjecttypen.Location = new System.Drawing.Point(9, 9);
            this.labelObjecttypen.Name = "labelObjecttypen";
            this.labelObjecttypen.Size = new System.Drawing.Size(66, 13);
            this.labelObjecttypen.TabIndex = 0;
            this.labelObjecttypen.Text = "Objecttypen:";
            // 
            // checkedListBoxObjecttypen
            // 
            this.checkedListBoxObjecttypen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.checkedListBoxObjecttypen.CheckOnClick = true;
            this.checkedListBoxObjecttypen.FormattingEnabled = true;
            this.checkedListBoxObjecttypen.Location = new System.Drawing.Point(12, 25);
            this.checkedListBoxObjecttypen.Name = "checkedListBoxObjecttypen";
            this.checkedListBoxObjecttypen.Size = new System.Drawing.Size(250, 304);
            this.checkedListBoxObjecttypen.TabIndex = 1;
            // 
            // labelBronhouders
            // 
            this.labelBronhouders.AutoSize = true;
            this.labelBronhouders.Location = new System.Drawing.Point(271, 9);
            this.labelBronhouders.Name = "labelBronhouders";
            this.labelBronhouders.Size = new System.Drawing.Size(68, 13);
            this.labelBronhouders.TabIndex = 2;
            this.labelBronhouders.Text = "Bronhouders:";
            // 
            // checkedListBoxBronhouders
            // 
            this.checkedListBoxBronhouders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBoxBronhouders.CheckOnClick = true;
            this.checkedListBoxBronhouders.FormattingEnabled = true;
            this.checkedListBoxBronhouders.Location = new System.Drawing.Point(274, 25);
            this.checkedListBoxBronhouders.Name = "checkedListBoxBronhouders";
            this.checkedListBoxBronhouders.Size = new System.Drawing.Size(250, 304);
            this.checkedListBoxBronhouders.TabIndex = 3;
            // 
            // ButtonOk
            // 
            this.ButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOk.Location = new System.Drawing.Point(377, 339);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(66, 23);
            this.ButtonOk.TabIndex = 4;
            this.ButtonOk.Text = "OK";
            this.ButtonOk.UseVisualStyleBackColor = true;
            this.ButtonOk.Click += new System.EventHandler(this.OnOk);
            // 
            // ButtonAnnuleren
            // 
            this.ButtonAnnuleren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonAnnuleren.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonAnnuleren.Location = new System.Drawing.Point(458, 339);
            this.ButtonAnnuleren.Name = "ButtonAnnuleren";
            this.ButtonAnnuleren.Size = new System.Drawing.Size(66, 23);
            this.ButtonAnnuleren.TabIndex = 5;
            this.ButtonAnnuleren.Text = "Annuleren";
            this.ButtonAnnuleren.UseVisualStyleBackColor = true;
            // 
            // ShapedFormFilters
            // 
            this.AcceptButton = this.ButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonAnnuleren;
            this.ClientSize = new System.Drawing.Size(536, 374);
            this.Controls.Add(this.labelObjecttypen);
            this.Controls.Add(this.checkedListBoxObjecttypen);
            this.Controls.Add(this.labelBronhouders);
            this.Controls.Add(this.checkedListBoxBronhouders);
            this.Controls.Add(this.ButtonOk);
            this.Controls.Add(this.ButtonAnnuleren);
            this.MinimizeBox = false;
            this.Name = "ShapedFormFilters";
            this.ShowInTaskbar = false;
            this.Text = "Filter";
            this.Load += new System.EventHandler(this.ShapedFormFilters_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelObjecttypen;
        private System.Windows.Forms.CheckedListBox checkedListBoxObjecttypen;
        private System.Windows.Forms.Label labelBronhouders;
        private System.Windows.Forms.CheckedListBox checkedListBoxBronhouders;
        private System.Windows.Forms.Button ButtonOk;
        private System.Windows.Forms.Button ButtonAnnuleren;
    }
}
