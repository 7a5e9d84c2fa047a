namespace MultiPanleManager
{
    partial class ISCMode
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblISCMode = new System.Windows.Forms.Label();
            this.btnModeOnOff = new System.Windows.Forms.Button();
            this.lblPattern = new System.Windows.Forms.Label();
            this.cmbPattern = new System.Windows.Forms.ComboBox();
            this.lblCurveSelection = new System.Windows.Forms.Label();
            this.lblRedCurve = new System.Windows.Forms.Label();
            this.lblGreenCurve = new System.Windows.Forms.Label();
            this.lblBlueCurve = new System.Windows.Forms.Label();
            this.numRCurve = new System.Windows.Forms.NumericUpDown();
            this.numGCurve = new System.Windows.Forms.NumericUpDown();
            this.numBCurve = new System.Windows.Forms.NumericUpDown();
            this.lblCurveCal = new System.Windows.Forms.Label();
            this.numBOffset = new System.Windows.Forms.NumericUpDown();
            this.numGOffset = new System.Windows.Forms.NumericUpDown();
            this.numROffset = new System.Windows.Forms.NumericUpDown();
            this.lblBOffset = new System.Windows.Forms.Label();
            this.lblGOffset = new System.Windows.Forms.Label();
            this.lblROffset = new System.Windows.Forms.Label();
            this.btnSaveISC = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numRCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numROffset)).BeginInit();
            this.SuspendLayout();
            // 
            // lblISCMode
            // 
            this.lblISCMode.AutoSize = true;
            this.lblISCMode.Location = new System.Drawing.Point(15, 52);
            this.lblISCMode.Name = "lblISCMode";
            this.lblISCMode.Size = new System.Drawing.Size(53, 12);
            this.lblISCMode.TabIndex = 0;
            this.lblISCMode.Text = "ISC Mode";
            // 
            // btnModeOnOff
            // 
            this.btnModeOnOff.Location = new System.Drawing.Point(157, 47);
            this.btnModeOnOff.Name = "btnModeOnOff";
            this.btnModeOnOff.Size = new System.Drawing.Size(75, 23);
            this.btnModeOnOff.TabIndex = 1;
            this.btnModeOnOff.Text = "On";
            this.btnModeOnOff.UseVisualStyleBackColor = true;
            this.btnModeOnOff.Click += new System.EventHandler(this.btnModeOnOff_Click);
            // 
            // lblPattern
            // 
            this.lblPattern.AutoSize = true;
            this.lblPattern.Location = new System.Drawing.Point(15, 91);
            this.lblPattern.Name = "lblPattern";
            this.lblPattern.Size = new System.Drawing.Size(71, 12);
            this.lblPattern.TabIndex = 2;
            this.lblPattern.Text = "ISC Pattern";
            // 
            // cmbPattern
            // 
            this.cmbPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPattern.FormattingEnabled = true;
            this.cmbPattern.Items.AddRange(new object[] {
            "Off",
            "AllWhite",
            "Red",
            "Green",
            "Blue"});
            this.cmbPattern.Location = new System.Drawing.Point(157, 88);
            this.cmbPattern.Name = "cmbPattern";
            this.cmbPattern.Size = new System.Drawing.Size(75, 20);
            this.cmbPattern.TabIndex = 3;
            this.cmbPattern.SelectedIndexChanged += new System.EventHandler(this.cmbPattern_SelectedIndexChanged);
            // 
            // lblCurveSelection
            // 
            this.lblCurveSelection.AutoSize = true;
            this.lblCurveSelection.Location = new System.Drawing.Point(15, 129);
            this.lblCurveSelection.Name = "lblCurveSelection";
            this.lblCurveSelection.Size = new System.Drawing.Size(119, 12);
            this.lblCurveSelection.TabIndex = 5;
            this.lblCurveSelection.Text = "ISC Curve Selection";
            // 
            // lblRedCurve
            // 
            this.lblRedCurve.AutoSize = true;
            this.lblRedCurve.Location = new System.Drawing.Point(45, 154);
            this.lblRedCurve.Name = "lblRedCurve";
            this.lblRedCurve.Size = new System.Drawing.Size(59, 12);
            this.lblRedCurve.TabIndex = 6;
            this.lblRedCurve.Text = "Red Curve";
            // 
            // lblGreenCurve
            // 
            this.lblGreenCurve.AutoSize = true;
            this.lblGreenCurve.Location = new System.Drawing.Point(45, 185);
            this.lblGreenCurve.Name = "lblGreenCurve";
            this.lblGreenCurve.Size = new System.Drawing.Size(71, 12);
            this.lblGreenCurve.TabIndex = 7;
            this.lblGreenCurve.Text = "Green Curve";
            // 
            // lblBlueCurve
            // 
            this.lblBlueCurve.AutoSize = true;
            this.lblBlueCurve.Location = new System.Drawing.Point(45, 217);
            this.lblBlueCurve.Name = "lblBlueCurve";
            this.lblBlueCurve.Size = new System.Drawing.Size(65, 12);
            this.lblBlueCurve.TabIndex = 8;
            this.lblBlueCurve.Text = "Blue Curve";
            // 
            // numRCurve
            // 
            this.numRCurve.Location = new System.Drawing.Point(157, 152);
            this.numRCurve.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numRCurve.Name = "numRCurve";
            this.numRCurve.Size = new System.Drawing.Size(48, 21);
            this.numRCurve.TabIndex = 9;
            this.numRCurve.ValueChanged += new System.EventHandler(this.numRCurve_ValueChanged);
            // 
            // numGCurve
            // 
            this.numGCurve.Location = new System.Drawing.Point(157, 183);
            this.numGCurve.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numGCurve.Name = "numGCurve";
            this.numGCurve.Size = new System.Drawing.Size(48, 21);
            this.numGCurve.TabIndex = 10;
            this.numGCurve.ValueChanged += new System.EventHandler(this.numGCurve_ValueChanged);
            // 
            // numBCurve
            // 
            this.numBCurve.Location = new System.Drawing.Point(157, 215);
            this.numBCurve.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numBCurve.Name = "numBCurve";
            this.numBCurve.Size = new System.Drawing.Size(48, 21);
            this.numBCurve.TabIndex = 11;
            this.numBCurve.ValueChanged += new System.EventHandler(this.numBCurve_ValueChanged);
            // 
            // lblCurveCal
            // 
            this.lblCurveCal.AutoSize = true;
            this.lblCurveCal.Location = new System.Drawing.Point(15, 251);
            this.lblCurveCal.Name = "lblCurveCal";
            this.lblCurveCal.Size = new System.Drawing.Size(131, 12);
            this.lblCurveCal.TabIndex = 12;
            this.lblCurveCal.Text = "ISC Curve Calibration";
            // 
            // numBOffset
            // 
            this.numBOffset.Location = new System.Drawing.Point(157, 340);
            this.numBOffset.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numBOffset.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numBOffset.Name = "numBOffset";
            this.numBOffset.Size = new System.Drawing.Size(48, 21);
            this.numBOffset.TabIndex = 18;
            this.numBOffset.ValueChanged += new System.EventHandler(this.numBOffset_ValueChanged);
            // 
            // numGOffset
            // 
            this.numGOffset.Location = new System.Drawing.Point(157, 308);
            this.numGOffset.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numGOffset.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numGOffset.Name = "numGOffset";
            this.numGOffset.Size = new System.Drawing.Size(48, 21);
            this.numGOffset.TabIndex = 17;
            this.numGOffset.ValueChanged += new System.EventHandler(this.numGOffset_ValueChanged);
            // 
            // numROffset
            // 
            this.numROffset.Location = new System.Drawing.Point(157, 277);
            this.numROffset.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numROffset.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
            this.numROffset.Name = "numROffset";
            this.numROffset.Size = new System.Drawing.Size(48, 21);
            this.numROffset.TabIndex = 16;
            this.numROffset.ValueChanged += new System.EventHandler(this.numROffset_ValueChanged);
            // 
            // lblBOffset
            // 
            this.lblBOffset.AutoSize = true;
            this.lblBOffset.Location = new System.Drawing.Point(45, 342);
            this.lblBOffset.Name = "lblBOffset";
            this.lblBOffset.Size = new System.Drawing.Size(65, 12);
            this.lblBOffset.TabIndex = 15;
            this.lblBOffset.Text = "B - Offset";
            // 
            // lblGOffset
            // 
            this.lblGOffset.AutoSize = true;
            this.lblGOffset.Location = new System.Drawing.Point(45, 310);
            this.lblGOffset.Name = "lblGOffset";
            this.lblGOffset.Size = new System.Drawing.Size(65, 12);
            this.lblGOffset.TabIndex = 14;
            this.lblGOffset.Text = "G - Offset";
            // 
            // lblROffset
            // 
            this.lblROffset.AutoSize = true;
            this.lblROffset.Location = new System.Drawing.Point(45, 279);
            this.lblROffset.Name = "lblROffset";
            this.lblROffset.Size = new System.Drawing.Size(65, 12);
            this.lblROffset.TabIndex = 13;
            this.lblROffset.Text = "R - Offset";
            // 
            // btnSaveISC
            // 
            this.btnSaveISC.Location = new System.Drawing.Point(101, 369);
            this.btnSaveISC.Name = "btnSaveISC";
            this.btnSaveISC.Size = new System.Drawing.Size(75, 23);
            this.btnSaveISC.TabIndex = 19;
            this.btnSaveISC.Text = "Save";
            this.btnSaveISC.UseVisualStyleBackColor = true;
            this.btnSaveISC.Click += new System.EventHandler(this.btnSaveISC_Click);
            // 
            // ISCMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 405);
            this.Controls.Add(this.btnSaveISC);
            this.Controls.Add(this.numBOffset);
            this.Controls.Add(this.numGOffset);
            this.Controls.Add(this.numROffset);
            this.Controls.Add(this.lblBOffset);
            this.Controls.Add(this.lblGOffset);
            this.Controls.Add(this.lblROffset);
            this.Controls.Add(this.lblCurveCal);
            this.Controls.Add(this.numBCurve);
            this.Controls.Add(this.numGCurve);
            this.Controls.Add(this.numRCurve);
            this.Controls.Add(this.lblBlueCurve);
            this.Controls.Add(this.lblGreenCurve);
            this.Controls.Add(this.lblRedCurve);
            this.Controls.Add(this.lblCurveSelection);
            this.Controls.Add(this.cmbPattern);
            this.Controls.Add(this.lblPattern);
            this.Controls.Add(this.btnModeOnOff);
            this.Controls.Add(this.lblISCMode);
            this.Name = "ISCMode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ISC";
            this.Load += new System.EventHandler(this.ISCMode_Load);
            this.Controls.SetChildIndex(this.lblISCMode, 0);
            this.Controls.SetChildIndex(this.btnModeOnOff, 0);
            this.Controls.SetChildIndex(this.lblPattern, 0);
            this.Controls.SetChildIndex(this.cmbPattern, 0);
            this.Controls.SetChildIndex(this.lblCurveSelection, 0);
            this.Controls.SetChildIndex(this.lblRedCurve, 0);
            this.Controls.SetChildIndex(this.lblGreenCurve, 0);
            this.Controls.SetChildIndex(this.lblBlueCurve, 0);
            this.Controls.SetChildIndex(this.numRCurve, 0);
            this.Controls.SetChildIndex(this.numGCurve, 0);
            this.Controls.SetChildIndex(this.numBCurve, 0);
            this.Controls.SetChildIndex(this.lblCurveCal, 0);
            this.Controls.SetChildIndex(this.lblROffset, 0);
            this.Controls.SetChildIndex(this.lblGOffset, 0);
            this.Controls.SetChildIndex(this.lblBOffset, 0);
            this.Controls.SetChildIndex(this.numROffset, 0);
            this.Controls.SetChildIndex(this.numGOffset, 0);
            this.Controls.SetChildIndex(this.numBOffset, 0);
            this.Controls.SetChildIndex(this.btnSaveISC, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numRCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numROffset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblISCMode;
        private System.Windows.Forms.Button btnModeOnOff;
        private System.Windows.Forms.Label lblPattern;
        private System.Windows.Forms.ComboBox cmbPattern;
        private System.Windows.Forms.Label lblCurveSelection;
        private System.Windows.Forms.Label lblRedCurve;
        private System.Windows.Forms.Label lblGreenCurve;
        private System.Windows.Forms.Label lblBlueCurve;
        private System.Windows.Forms.NumericUpDown numRCurve;
        private System.Windows.Forms.NumericUpDown numGCurve;
        private System.Windows.Forms.NumericUpDown numBCurve;
        private System.Windows.Forms.Label lblCurveCal;
        private System.Windows.Forms.NumericUpDown numBOffset;
        private System.Windows.Forms.NumericUpDown numGOffset;
        private System.Windows.Forms.NumericUpDown numROffset;
        private System.Windows.Forms.Label lblBOffset;
        private System.Windows.Forms.Label lblGOffset;
        private System.Windows.Forms.Label lblROffset;
        private System.Windows.Forms.Button btnSaveISC;
    }
}
