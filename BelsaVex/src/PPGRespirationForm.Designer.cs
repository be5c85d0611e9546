namespace BelsaVex {
    partial class PPGRespirationForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PPGRespirationForm));
            this.checkRespirationEnable = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupSetting = new BelsaVex.GroupBoxEx();
            this.numVariationECG = new System.Windows.Forms.NumericUpDown();
            this.labelRespirationVariationECG = new System.Windows.Forms.Label();
            this.labelAmplitudeUnitECG = new System.Windows.Forms.Label();
            this.labelModulation = new System.Windows.Forms.Label();
            this.numInExhaleRatio = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.labelInExHaleRatio = new System.Windows.Forms.Label();
            this.numRespirationFrequency = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.labelRespirationRate = new System.Windows.Forms.Label();
            this.panelPPGVariation = new System.Windows.Forms.Panel();
            this.labelPPGVariationSync = new System.Windows.Forms.Label();
            this.labelAmplitudeUnitCh1 = new System.Windows.Forms.Label();
            this.labelRespirationVariationCh1 = new System.Windows.Forms.Label();
            this.numVariationCh1 = new System.Windows.Forms.NumericUpDown();
            this.checkVariationSync = new System.Windows.Forms.CheckBox();
            this.labelAmplitudeUnitCh2 = new System.Windows.Forms.Label();
            this.labelRespirationVariationCh2 = new System.Windows.Forms.Label();
            this.numVariationCh2 = new System.Windows.Forms.NumericUpDown();
            this.numVariationCh3 = new System.Windows.Forms.NumericUpDown();
            this.labelAmplitudeUnitCh3 = new System.Windows.Forms.Label();
            this.labelRespirationVariationCh3 = new System.Windows.Forms.Label();
            this.checkRespFrequency = new System.Windows.Forms.CheckBox();
            this.checkRespAmplitude = new System.Windows.Forms.CheckBox();
            this.checkRespBaseline = new System.Windows.Forms.CheckBox();
            this.panelApnea = new System.Windows.Forms.Panel();
            this.labelRespirationApneaCycleUnit = new System.Windows.Forms.Label();
            this.checkRespirationApnea = new System.Windows.Forms.CheckBox();
            this.numRespirationApneaDuration = new System.Windows.Forms.NumericUpDown();
            this.numRespirationApneaCycle = new System.Windows.Forms.NumericUpDown();
            this.labelRespirationApneaDurationUnit = new System.Windows.Forms.Label();
            this.labelRespirationApneaDuration = new System.Windows.Forms.Label();
            this.labelRespirationApneaCycle = new System.Windows.Forms.Label();
            this.groupSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVariationECG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInExhaleRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRespirationFrequency)).BeginInit();
            this.panelPPGVariation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVariationCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVariationCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVariationCh3)).BeginInit();
            this.panelApnea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRespirationApneaDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRespirationApneaCycle)).BeginInit();
            this.SuspendLayout();
            // 
            // checkRespirationEnable
            // 
            resources.ApplyResources(this.checkRespirationEnable, "checkRespirationEnable");
            this.checkRespirationEnable.Name = "checkRespirationEnable";
            this.checkRespirationEnable.UseVisualStyleBackColor = true;
            this.checkRespirationEnable.CheckedChanged += new System.EventHandler(this.onEnableCheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.onOKClick);
            // 
            // groupSetting
            // 
            this.groupSetting.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.groupSetting.Controls.Add(this.numVariationECG);
            this.groupSetting.Controls.Add(this.labelRespirationVariationECG);
            this.groupSetting.Controls.Add(this.labelAmplitudeUnitECG);
            this.groupSetting.Controls.Add(this.labelModulation);
            this.groupSetting.Controls.Add(this.numInExhaleRatio);
            this.groupSetting.Controls.Add(this.label2);
            this.groupSetting.Controls.Add(this.labelInExHaleRatio);
            this.groupSetting.Controls.Add(this.numRespirationFrequency);
            this.groupSetting.Controls.Add(this.label1);
            this.groupSetting.Controls.Add(this.labelRespirationRate);
            this.groupSetting.Controls.Add(this.panelPPGVariation);
            this.groupSetting.Controls.Add(this.checkRespFrequency);
            this.groupSetting.Controls.Add(this.checkRespAmplitude);
            this.groupSetting.Controls.Add(this.checkRespBaseline);
            this.groupSetting.Controls.Add(this.panelApnea);
            resources.ApplyResources(this.groupSetting, "groupSetting");
            this.groupSetting.IsCollapsible = false;
            this.groupSetting.IsExpanded = true;
            this.groupSetting.Name = "groupSetting";
            this.groupSetting.TabStop = false;
            // 
            // numVariationECG
            // 
            resources.ApplyResources(this.numVariationECG, "numVariationECG");
            this.numVariationECG.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numVariationECG.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            -2147483648});
            this.numVariationECG.Name = "numVariationECG";
            this.numVariationECG.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelRespirationVariationECG
            // 
            resources.ApplyResources(this.labelRespirationVariationECG, "labelRespirationVariationECG");
            this.labelRespirationVariationECG.Name = "labelRespirationVariationECG";
            // 
            // labelAmplitudeUnitECG
            // 
            resources.ApplyResources(this.labelAmplitudeUnitECG, "labelAmplitudeUnitECG");
            this.labelAmplitudeUnitECG.Name = "labelAmplitudeUnitECG";
            // 
            // labelModulation
            // 
            resources.ApplyResources(this.labelModulation, "labelModulation");
            this.labelModulation.Name = "labelModulation";
            // 
            // numInExhaleRatio
            // 
            resources.ApplyResources(this.numInExhaleRatio, "numInExhaleRatio");
            this.numInExhaleRatio.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numInExhaleRatio.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numInExhaleRatio.Name = "numInExhaleRatio";
            this.numInExhaleRatio.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // labelInExHaleRatio
            // 
            resources.ApplyResources(this.labelInExHaleRatio, "labelInExHaleRatio");
            this.labelInExHaleRatio.Name = "labelInExHaleRatio";
            // 
            // numRespirationFrequency
            // 
            resources.ApplyResources(this.numRespirationFrequency, "numRespirationFrequency");
            this.numRespirationFrequency.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numRespirationFrequency.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRespirationFrequency.Name = "numRespirationFrequency";
            this.numRespirationFrequency.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // labelRespirationRate
            // 
            resources.ApplyResources(this.labelRespirationRate, "labelRespirationRate");
            this.labelRespirationRate.Name = "labelRespirationRate";
            // 
            // panelPPGVariation
            // 
            this.panelPPGVariation.Controls.Add(this.labelPPGVariationSync);
            this.panelPPGVariation.Controls.Add(this.labelAmplitudeUnitCh1);
            this.panelPPGVariation.Controls.Add(this.labelRespirationVariationCh1);
            this.panelPPGVariation.Controls.Add(this.numVariationCh1);
            this.panelPPGVariation.Controls.Add(this.checkVariationSync);
            this.panelPPGVariation.Controls.Add(this.labelAmplitudeUnitCh2);
            this.panelPPGVariation.Controls.Add(this.labelRespirationVariationCh2);
            this.panelPPGVariation.Controls.Add(this.numVariationCh2);
            this.panelPPGVariation.Controls.Add(this.numVariationCh3);
            this.panelPPGVariation.Controls.Add(this.labelAmplitudeUnitCh3);
            this.panelPPGVariation.Controls.Add(this.labelRespirationVariationCh3);
            resources.ApplyResources(this.panelPPGVariation, "panelPPGVariation");
            this.panelPPGVariation.Name = "panelPPGVariation";
            // 
            // labelPPGVariationSync
            // 
            resources.ApplyResources(this.labelPPGVariationSync, "labelPPGVariationSync");
            this.labelPPGVariationSync.Name = "labelPPGVariationSync";
            // 
            // labelAmplitudeUnitCh1
            // 
            resources.ApplyResources(this.labelAmplitudeUnitCh1, "labelAmplitudeUnitCh1");
            this.labelAmplitudeUnitCh1.Name = "labelAmplitudeUnitCh1";
            // 
            // labelRespirationVariationCh1
            // 
            resources.ApplyResources(this.labelRespirationVariationCh1, "labelRespirationVariationCh1");
            this.labelRespirationVariationCh1.Name = "labelRespirationVariationCh1";
            // 
            // numVariationCh1
            // 
            resources.ApplyResources(this.numVariationCh1, "numVariationCh1");
            this.numVariationCh1.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numVariationCh1.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            -2147483648});
            this.numVariationCh1.Name = "numVariationCh1";
            this.numVariationCh1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numVariationCh1.ValueChanged += new System.EventHandler(this.onVariationCh1ValueChanged);
            // 
            // checkVariationSync
            // 
            resources.ApplyResources(this.checkVariationSync, "checkVariationSync");
            this.checkVariationSync.Name = "checkVariationSync";
            this.checkVariationSync.UseVisualStyleBackColor = true;
            this.checkVariationSync.CheckedChanged += new System.EventHandler(this.onRespirationSyncCheckedChanged);
            // 
            // labelAmplitudeUnitCh2
            // 
            resources.ApplyResources(this.labelAmplitudeUnitCh2, "labelAmplitudeUnitCh2");
            this.labelAmplitudeUnitCh2.Name = "labelAmplitudeUnitCh2";
            // 
            // labelRespirationVariationCh2
            // 
            resources.ApplyResources(this.labelRespirationVariationCh2, "labelRespirationVariationCh2");
            this.labelRespirationVariationCh2.Name = "labelRespirationVariationCh2";
            // 
            // numVariationCh2
            // 
            resources.ApplyResources(this.numVariationCh2, "numVariationCh2");
            this.numVariationCh2.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numVariationCh2.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            -2147483648});
            this.numVariationCh2.Name = "numVariationCh2";
            this.numVariationCh2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numVariationCh3
            // 
            resources.ApplyResources(this.numVariationCh3, "numVariationCh3");
            this.numVariationCh3.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numVariationCh3.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            -2147483648});
            this.numVariationCh3.Name = "numVariationCh3";
            this.numVariationCh3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelAmplitudeUnitCh3
            // 
            resources.ApplyResources(this.labelAmplitudeUnitCh3, "labelAmplitudeUnitCh3");
            this.labelAmplitudeUnitCh3.Name = "labelAmplitudeUnitCh3";
            // 
            // labelRespirationVariationCh3
            // 
            resources.ApplyResources(this.labelRespirationVariationCh3, "labelRespirationVariationCh3");
            this.labelRespirationVariationCh3.Name = "labelRespirationVariationCh3";
            // 
            // checkRespFrequency
            // 
            resources.ApplyResources(this.checkRespFrequency, "checkRespFrequency");
            this.checkRespFrequency.Name = "checkRespFrequency";
            this.checkRespFrequency.UseVisualStyleBackColor = true;
            this.checkRespFrequency.CheckedChanged += new System.EventHandler(this.onWaveModulationSelectedChanged);
            // 
            // checkRespAmplitude
            // 
            resources.ApplyResources(this.checkRespAmplitude, "checkRespAmplitude");
            this.checkRespAmplitude.Name = "checkRespAmplitude";
            this.checkRespAmplitude.UseVisualStyleBackColor = true;
            this.checkRespAmplitude.CheckedChanged += new System.EventHandler(this.onWaveModulationSelectedChanged);
            // 
            // checkRespBaseline
            // 
            resources.ApplyResources(this.checkRespBaseline, "checkRespBaseline");
            this.checkRespBaseline.Name = "checkRespBaseline";
            this.checkRespBaseline.UseVisualStyleBackColor = true;
            this.checkRespBaseline.CheckedChanged += new System.EventHandler(this.onWaveModulationSelectedChanged);
            // 
            // panelApnea
            // 
            this.panelApnea.Controls.Add(this.labelRespirationApneaCycleUnit);
            this.panelApnea.Controls.Add(this.checkRespirationApnea);
            this.panelApnea.Controls.Add(this.numRespirationApneaDuration);
            this.panelApnea.Controls.Add(this.numRespirationApneaCycle);
            this.panelApnea.Controls.Add(this.labelRespirationApneaDurationUnit);
            this.panelApnea.Controls.Add(this.labelRespirationApneaDuration);
            this.panelApnea.Controls.Add(this.labelRespirationApneaCycle);
            resources.ApplyResources(this.panelApnea, "panelApnea");
            this.panelApnea.Name = "panelApnea";
            // 
            // labelRespirationApneaCycleUnit
            // 
            resources.ApplyResources(this.labelRespirationApneaCycleUnit, "labelRespirationApneaCycleUnit");
            this.labelRespirationApneaCycleUnit.Name = "labelRespirationApneaCycleUnit";
            // 
            // checkRespirationApnea
            // 
            resources.ApplyResources(this.checkRespirationApnea, "checkRespirationApnea");
            this.checkRespirationApnea.Name = "checkRespirationApnea";
            this.checkRespirationApnea.UseVisualStyleBackColor = true;
            this.checkRespirationApnea.CheckedChanged += new System.EventHandler(this.onApneaCheckedChanged);
            // 
            // numRespirationApneaDuration
            // 
            resources.ApplyResources(this.numRespirationApneaDuration, "numRespirationApneaDuration");
            this.numRespirationApneaDuration.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numRespirationApneaDuration.Name = "numRespirationApneaDuration";
            this.numRespirationApneaDuration.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numRespirationApneaCycle
            // 
            resources.ApplyResources(this.numRespirationApneaCycle, "numRespirationApneaCycle");
            this.numRespirationApneaCycle.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numRespirationApneaCycle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRespirationApneaCycle.Name = "numRespirationApneaCycle";
            this.numRespirationApneaCycle.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // labelRespirationApneaDurationUnit
            // 
            resources.ApplyResources(this.labelRespirationApneaDurationUnit, "labelRespirationApneaDurationUnit");
            this.labelRespirationApneaDurationUnit.Name = "labelRespirationApneaDurationUnit";
            // 
            // labelRespirationApneaDuration
            // 
            resources.ApplyResources(this.labelRespirationApneaDuration, "labelRespirationApneaDuration");
            this.labelRespirationApneaDuration.Name = "labelRespirationApneaDuration";
            // 
            // labelRespirationApneaCycle
            // 
            resources.ApplyResources(this.labelRespirationApneaCycle, "labelRespirationApneaCycle");
            this.labelRespirationApneaCycle.Name = "labelRespirationApneaCycle";
            // 
            // PPGRespirationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkRespirationEnable);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupSetting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PPGRespirationForm";
            this.groupSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numVariationECG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInExhaleRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRespirationFrequency)).EndInit();
            this.panelPPGVariation.ResumeLayout(false);
            this.panelPPGVariation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVariationCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVariationCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVariationCh3)).EndInit();
            this.panelApnea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRespirationApneaDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRespirationApneaCycle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkRespirationEnable;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private GroupBoxEx groupSetting;
        private System.Windows.Forms.NumericUpDown numVariationCh1;
        private System.Windows.Forms.Panel panelPPGVariation;
        private System.Windows.Forms.Label labelPPGVariationSync;
        private System.Windows.Forms.Label labelRespirationVariationCh1;
        private System.Windows.Forms.Label labelAmplitudeUnitCh1;
        private System.Windows.Forms.NumericUpDown numRespirationFrequency;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelRespirationRate;
        private System.Windows.Forms.CheckBox checkVariationSync;
        private System.Windows.Forms.NumericUpDown numVariationCh2;
        private System.Windows.Forms.Label labelRespirationVariationCh2;
        private System.Windows.Forms.Label labelAmplitudeUnitCh2;
        private System.Windows.Forms.NumericUpDown numVariationCh3;
        private System.Windows.Forms.Label labelRespirationVariationCh3;
        private System.Windows.Forms.Label labelAmplitudeUnitCh3;
        private System.Windows.Forms.Label labelInExHaleRatio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numInExhaleRatio;
        private System.Windows.Forms.Label labelModulation;
        private System.Windows.Forms.NumericUpDown numVariationECG;
        private System.Windows.Forms.Label labelRespirationVariationECG;
        private System.Windows.Forms.Label labelAmplitudeUnitECG;
        private System.Windows.Forms.CheckBox checkRespBaseline;
        private System.Windows.Forms.CheckBox checkRespAmplitude;
        private System.Windows.Forms.CheckBox checkRespFrequency;
        private System.Windows.Forms.Label labelRespirationApneaCycleUnit;
        private System.Windows.Forms.NumericUpDown numRespirationApneaCycle;
        private System.Windows.Forms.Label labelRespirationApneaCycle;
        private System.Windows.Forms.Label labelRespirationApneaDuration;
        private System.Windows.Forms.Label labelRespirationApneaDurationUnit;
        private System.Windows.Forms.NumericUpDown numRespirationApneaDuration;
        private System.Windows.Forms.CheckBox checkRespirationApnea;
        private System.Windows.Forms.Panel panelApnea;
    }
};
