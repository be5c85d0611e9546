namespace BelsaVex
{
    public class TestViewer_IEC2_47_12_4_4_109_1 : System.Windows.Forms.UserControl, ITestViewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestViewer_IEC2_47_12_4_4_109_1));
            this.panelRight = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.radioCheckLeadII = new System.Windows.Forms.RadioButton();
            this.radioCheckLeadIII = new System.Windows.Forms.RadioButton();
            this.labelCriteriaText = new System.Windows.Forms.Label();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.labelSetting = new System.Windows.Forms.Label();
            this.labelCriteria = new System.Windows.Forms.Label();
            this.panelRight.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.panel2);
            this.panelRight.Controls.Add(this.labelCriteriaText);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(115, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(764, 121);
            this.panelRight.TabIndex = 20;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.radioCheckLeadII);
            this.panel2.Controls.Add(this.radioCheckLeadIII);
            this.panel2.Location = new System.Drawing.Point(3, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(269, 50);
            this.panel2.TabIndex = 35;
            // 
            // label1
            // 
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 25);
            this.label1.TabIndex = 6;
            this.label1.Text = "Output Lead:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.labelCriteriaText.Size = new System.Drawing.Size(758, 42);
            this.labelCriteriaText.TabIndex = 21;
            this.labelCriteriaText.Text = resources.GetString("labelCriteriaText.Text");
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.labelSetting);
            this.panelLeft.Controls.Add(this.labelCriteria);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(115, 121);
            this.panelLeft.TabIndex = 21;
            // 
            // labelSetting
            // 
            this.labelSetting.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelSetting.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSetting.Location = new System.Drawing.Point(3, 60);
            this.labelSetting.Name = "labelSetting";
            this.labelSetting.Size = new System.Drawing.Size(112, 25);
            this.labelSetting.TabIndex = 7;
            this.labelSetting.Text = "Test Parameters:";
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
            // TestViewer_IEC2_47_12_4_4_109_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TestViewer_IEC2_47_12_4_4_109_1";
            this.Size = new System.Drawing.Size(879, 121);
            this.panelRight.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton[] radioCheckLead;

        public TestViewer_IEC2_47_12_4_4_109_1()
        {
            InitializeComponent();
            radioCheckLead = new System.Windows.Forms.RadioButton[]
            {
                radioCheckLeadIII,
                radioCheckLeadII
            };
        }

        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Label labelCriteriaText;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Label labelCriteria;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioCheckLeadII;
        private System.Windows.Forms.RadioButton radioCheckLeadIII;
        private System.Windows.Forms.Label labelSetting;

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
