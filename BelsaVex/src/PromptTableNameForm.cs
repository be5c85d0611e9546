using System;
using System.Windows.Forms;

namespace BelsaVex
{
    /// <summary>
    /// Asks for the name of a new SpO2 table; OK is possible only with a non-blank name.
    /// </summary>
    public partial class PromptTableNameForm : Form
    {
        public PromptTableNameForm()
        {
            InitializeComponent();
            FormControlEx.ControlEx.UpdateFormIcon(this);
        }

        public string TableName
        {
            get { return this.textTableName.Text.Trim(); }
        }

        private void onTableNameTextChanged(object sender, EventArgs e)
        {
            this.btnOK.Enabled = this.TableName.Length > 0;
        }
    }
}
