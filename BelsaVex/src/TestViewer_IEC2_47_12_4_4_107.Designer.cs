namespace BelsaVex
{
    public class TestViewer_IEC2_47_12_4_4_107 : System.Windows.Forms.UserControl, ITestViewer
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 組件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelRight = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelSettingOutputLead = new System.Windows.Forms.Label();
            this.radioCheckLeadII = new System.Windows.Forms.RadioButton();
            this.radioCheckLeadIII = new System.Windows.Forms.RadioButton();
            this.labelCriteriaText = new System.Windows.Forms.Label();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.labelSetting = new System.Windows.Forms.Label();
            this.labelCriteria = new System.Windows.Forms.Label();
            this.panelRight.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.panel1);
            this.panelRight.Controls.Add(this.labelCriteriaText);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(115, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(591, 95);
            this.panelRight.TabIndex = 16;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelSettingOutputLead);
            this.panel1.Controls.Add(this.radioCheckLeadII);
            this.panel1.Controls.Add(this.radioCheckLeadIII);
            this.panel1.Location = new System.Drawing.Point(3, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(269, 50);
            this.panel1.TabIndex = 31;
            // 
            // labelSettingOutputLead
            // 
            this.labelSettingOutputLead.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSettingOutputLead.Location = new System.Drawing.Point(0, 0);
            this.labelSettingOutputLead.Name = "labelSettingOutputLead";
            this.labelSettingOutputLead.Size = new System.Drawing.Size(160, 25);
            this.labelSettingOutputLead.TabIndex = 6;
            this.labelSettingOutputLead.Text = "Output Lead:";
            this.labelSettingOutputLead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioCheckLeadII
            // 
            this.radioCheckLeadII.AutoSize = true;
            this.radioCheckLeadII.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioCheckLeadII.Location = new System.Drawing.Point(85, 25);
            this.radioCheckLeadII.Name = "radioCheckLeadII";
            this.radioCheckLeadII.Size = new System.Drawing.Size(58, 21);
            this.radioCheckLeadII.TabIndex = 29;
            this.radioCheckLeadII.TabStop = true;
            this.radioCheckLeadII.Text = "LA (L)";
            this.radioCheckLeadII.UseVisualStyleBackColor = true;
            // 
            // radioCheckLeadIII
            // 
            this.radioCheckLeadIII.AutoSize = true;
            this.radioCheckLeadIII.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioCheckLeadIII.Location = new System.Drawing.Point(12, 25);
            this.radioCheckLeadIII.Name = "radioCheckLeadIII";
            this.radioCheckLeadIII.Size = new System.Drawing.Size(62, 21);
            this.radioCheckLeadIII.TabIndex = 29;
            this.radioCheckLeadIII.TabStop = true;
            this.radioCheckLeadIII.Text = "RA (R)";
            this.radioCheckLeadIII.UseVisualStyleBackColor = true;
            // 
            // labelCriteriaText
            // 
            this.labelCriteriaText.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelCriteriaText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCriteriaText.Location = new System.Drawing.Point(3, 8);
            this.labelCriteriaText.Name = "labelCriteriaText";
            this.labelCriteriaText.Size = new System.Drawing.Size(585, 31);
            this.labelCriteriaText.TabIndex = 21;
            this.labelCriteriaText.Text = "Output lead wire on RA/LA, measure lead III/II Vpp ≤ 0.2mV (5% of 4mV amplitude) ";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.labelSetting);
            this.panelLeft.Controls.Add(this.labelCriteria);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(115, 95);
            this.panelLeft.TabIndex = 17;
            // 
            // labelSetting
            // 
            this.labelSetting.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelSetting.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSetting.Location = new System.Drawing.Point(3, 39);
            this.labelSetting.Name = "labelSetting";
            this.labelSetting.Size = new System.Drawing.Size(112, 25);
            this.labelSetting.TabIndex = 6;
            this.labelSetting.Text = "Test Parameter:";
            this.labelSetting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCriteria
            // 
            this.labelCriteria.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelCriteria.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCriteria.Location = new System.Drawing.Point(32, 8);
            this.labelCriteria.Name = "labelCriteria";
            this.labelCriteria.Size = new System.Drawing.Size(83, 25);
            this.labelCriteria.TabIndex = 3;
            this.labelCriteria.Text = "Pass Criteria:";
            this.labelCriteria.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TestViewer_IEC2_47_12_4_4_107
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TestViewer_IEC2_47_12_4_4_107";
            this.Size = new System.Drawing.Size(706, 95);
            this.panelRight.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton[] radioCheckLead;

        public TestViewer_IEC2_47_12_4_4_107()
        {
            InitializeComponent();
            radioCheckLead = new System.Windows.Forms.RadioButton[]
            {
                radioCheckLeadIII,
                radioCheckLeadII
            };
        }

        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelSettingOutputLead;
        private System.Windows.Forms.RadioButton radioCheckLeadII;
        private System.Windows.Forms.RadioButton radioCheckLeadIII;
        private System.Windows.Forms.Label labelCriteriaText;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Label labelSetting;
        private System.Windows.Forms.Label labelCriteria;

        public int CheckLead
        {
            get
            {
                for ( int i = 0; i < radioCheckLead.Length; i++ )
                {
                    if ( radioCheckLead[i].Checked )
                    {
                        return i;
                    }
                }
                return 0;
            }
            set
            {
                if ( value >= radioCheckLead.Length || value < 0 )
                {
                    return;
                }
                radioCheckLead[value].Checked = true;
            }
        }

        public string TestCriteria
        {
            get
            {
                return labelCriteriaText.Text;
            }
        }
    }
}
