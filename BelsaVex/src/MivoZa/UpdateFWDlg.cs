/*
 * Shows progress while a caller-supplied firmware burn routine runs on a background thread. On
 * Shown, the form turns its progress method into a native function pointer, hands it to that
 * routine, and starts the thread. Each callback is marshalled to the UI thread, where the status
 * label, progress bar and percent text are updated. A BurnCompleted report ends the display and
 * reveals the OK button, which is the only way to close the dialog. On a successful update, OK
 * also exits the application.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using BelsaVex;

namespace MivoZa
{
    public class UpdateFWDlg : Form
    {
      
        public delegate void ProgressCallback(int state, int percent);
        public delegate int UpdateBurn(IntPtr cb);

        private UpdateBurn updateBurn;
        private Thread burnThread;

        /// <summary>
        /// Static, so the delegate stays reachable while native code holds the function pointer
        /// taken from it. If it were collected, a later callback would call freed code. A second
        /// dialog overwrites it.
        /// </summary>
        private static ProgressCallback fpProgress;
        private IntPtr ipProgress;

        /// <summary>
        /// Starts at -1 so the first real percent always differs and is shown.
        /// </summary>
        private int _nPercent = -1;
        private int _nState;
        private bool updateSuccess;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label_State;
        private System.Windows.Forms.Label label_Percent;
        private System.Windows.Forms.Button button_OK;

        public UpdateFWDlg(UpdateBurn updateBurn)
        {
            InitializeComponent();
            FormControlEx.ControlEx.UpdateFormIcon(this);
            this.updateBurn = updateBurn;
            
        }

        /// <summary>
        /// Runs on the UI thread. It changes the status label only when the state differs from the
        /// last one, and the bar only when the percent changes. States outside the switch are
        /// recorded in _nState but leave the label unchanged.
        /// </summary>
        void ProgressHandler(int state, int percent) {
            if (state != _nState) {
                switch ((UpdateFWState)state)
                {
                    case UpdateFWState.Erase:
                        label_State.Text = "Status - Erase Data ...";
                        break;
                    case UpdateFWState.WriteWord:
                        label_State.Text = "Status - Writing Data ...";
                        break;
                    case UpdateFWState.ReadWord:
                        label_State.Text = "Status - Verifying Data ...";
                        break;
                    case UpdateFWState.Update:
                        label_State.Text = "Status - Updating Data ...";
                        break;
                    case UpdateFWState.WaitReconnect:
                        label_State.Text = "Status - Waiting Device Reconnecting ...";
                        break;
                    // Here percent carries a result rather than progress. -11 asks for a device
                    // reset and counts as success; any other negative value shows an error with
                    // that code; zero or more asks for a restart and counts as success.
                    case UpdateFWState.BurnCompleted:
                        if (percent == -11)
                        {
                            label_State.Text = "Please reset the AECG100 device to complete the update process.";
                            updateSuccess = true;
                        }
                        else
                        if (percent < 0) {
                            label_State.Text = "Error: update failed (code: " + percent + ")";
                        } else {
                            // update Firmware finish
                            label_State.Text = "Please restart the system to complete the update process.";
                            updateSuccess = true;
                        }
                        label_Percent.Visible = false;
                        button_OK.Visible = true;
                        // Returning here keeps negative result codes away from progressBar1.Value,
                        // which throws for values outside its 0–100 range.
                        return;
                }
                _nState = state;
            }

            if (_nPercent != percent)
            {
                progressBar1.Value = percent;
                label_Percent.Visible = true;
                label_Percent.Text = percent + "% Complete";
                _nPercent = percent;
            }
        }

        /// <summary>
        /// Called from the burn thread through the native pointer. Invoke is synchronous, so the
        /// burn thread waits until the UI has applied each update.
        /// </summary>
        void ProgressCB(int State, int Percent)
        {
            if (label_State.InvokeRequired)
            {

                ProgressCallback d = new ProgressCallback(ProgressHandler);
                this.Invoke(d, new object[] { State, Percent });
            }
            else
            {
                ProgressHandler(State, Percent);
            }
        }

        void BurnFWThread()
        {
            // The routine's return value is ignored. The dialog learns the outcome only through a
            // BurnCompleted callback.
            this.updateBurn.Invoke(this.ipProgress);
        }

        void onFormShown(object sender, EventArgs e)
        {
            try
            {
                fpProgress = new ProgressCallback(this.ProgressCB);
                // Must follow storing the delegate in fpProgress, which keeps it alive for as long
                // as the pointer is in use.
                ipProgress = Marshal.GetFunctionPointerForDelegate(fpProgress);
                this.burnThread = new Thread(new ThreadStart(BurnFWThread));
                this.burnThread.Priority = ThreadPriority.Highest;
                this.burnThread.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Update Failed");
                Close();
            }
        }

        /// <summary>
        /// Exits the application only after a successful update. In every case the form is then
        /// closed.
        /// </summary>
        void onOKClick(object sender, EventArgs e)
        {
            if (updateSuccess)
            {
                Application.Exit();
                this.DialogResult = DialogResult.OK;
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. ControlBox is off and OK starts hidden, so the user cannot close the
        /// dialog before completion, and Shown is the hook that starts the burn.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateFWDlg));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label_State = new System.Windows.Forms.Label();
            this.label_Percent = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.SystemColors.Control;
            this.progressBar1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.progressBar1.Location = new System.Drawing.Point(12, 58);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(530, 22);
            this.progressBar1.TabIndex = 0;
            // 
            // label_State
            // 
            this.label_State.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_State.Location = new System.Drawing.Point(12, 21);
            this.label_State.Name = "label_State";
            this.label_State.Size = new System.Drawing.Size(531, 21);
            this.label_State.TabIndex = 1;
            this.label_State.Text = "Status - Initialize";
            // 
            // label_Percent
            // 
            this.label_Percent.AutoSize = true;
            this.label_Percent.BackColor = System.Drawing.Color.Transparent;
            this.label_Percent.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Percent.Location = new System.Drawing.Point(12, 92);
            this.label_Percent.Name = "label_Percent";
            this.label_Percent.Size = new System.Drawing.Size(32, 21);
            this.label_Percent.TabIndex = 2;
            this.label_Percent.Text = "0%";
            this.label_Percent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Percent.Visible = false;
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OK.Location = new System.Drawing.Point(240, 92);
            this.button_OK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(90, 31);
            this.button_OK.TabIndex = 4;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Visible = false;
            this.button_OK.Click += new System.EventHandler(this.onOKClick);
            // 
            // UpdateFWDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 136);
            this.ControlBox = false;
            this.Controls.Add(this.label_Percent);
            this.Controls.Add(this.label_State);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.progressBar1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UpdateFWDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update Firmware";
            this.Shown += new System.EventHandler(this.onFormShown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
