/*
 * Progress dialog with a marquee bar, two text lines and a cancel button. The cancel button
 * disables itself, sets the Canceled flag and raises OnCanceled. The form refuses to close until
 * the owner sets CloseWin to true, which also disables the button. Trying to close earlier either
 * offers to cancel or, once cancellation is under way, explains that the window has to wait.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FileReplace
{
    public class Status : System.Windows.Forms.Form, IStatusDialog
    {
        private System.ComponentModel.IContainer components;
        private Label lStatus;
        private ProgressBar iProgress;
        public Button bCancel;
        private Label lCurrent;

        private bool _Canceled;
        private bool _CloseWin;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Status));
            this.lStatus = new System.Windows.Forms.Label();
            this.iProgress = new System.Windows.Forms.ProgressBar();
            this.bCancel = new System.Windows.Forms.Button();
            this.lCurrent = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lStatus
            // 
            this.lStatus.Location = new System.Drawing.Point(12, 9);
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(260, 13);
            this.lStatus.TabIndex = 0;
            // 
            // iProgress
            // 
            this.iProgress.Location = new System.Drawing.Point(15, 38);
            this.iProgress.Name = "iProgress";
            this.iProgress.Size = new System.Drawing.Size(260, 23);
            this.iProgress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.iProgress.TabIndex = 1;
            // 
            // bCancel
            // 
            this.bCancel.Location = new System.Drawing.Point(200, 67);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Abbrechen";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // lCurrent
            // 
            this.lCurrent.Location = new System.Drawing.Point(12, 22);
            this.lCurrent.Name = "lCurrent";
            this.lCurrent.Size = new System.Drawing.Size(260, 13);
            this.lCurrent.TabIndex = 3;
            // 
            // Status
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 101);
            this.Controls.Add(this.lCurrent);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.iProgress);
            this.Controls.Add(this.lStatus);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Status";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FileReplace Status";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Status_FormClosing);
            this.ResumeLayout(false);

        }

        public Status() : base()
        {
           InitializeComponent();
            
        }

        public string Current
        {
            set
            {
                // Long texts keep only their last 50 characters behind "...": a 60-character path
                // shows "..." plus characters 11 to 60, 53 characters in all.
                if (value.Length > 50) lCurrent.Text = "..." + value.Substring(value.Length - 50, 50);
                else lCurrent.Text = value;
            }
        }

        public bool Canceled { get { return _Canceled; } }

        /// <summary>
        /// Once true, closing is allowed and cancel can no longer be clicked.
        /// </summary>
        public bool CloseWin { set { _CloseWin = value; if (value) bCancel.Enabled = false; } }


        public ProgressBar Progress { get { return this.iProgress; } }
       
        public Label StatusText { get { return lStatus; } }

         private OnCanceledDelegate _OnCanceled;

         public event OnCanceledDelegate OnCanceled
         {
             // Synchronized accessors lock the form instance, so concurrent subscriptions do not
             // overwrite each other.
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
             add
             {
                 _OnCanceled += value;
             }
             [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
             remove
             {
                 _OnCanceled -= value;
             }
         }

         private void OnCanceledEvent()
         {
             if (_OnCanceled != null)
                 _OnCanceled(); // Auslösung des Ereignisses
         }

        private void bCancel_Click(object sender, EventArgs e)
        {
            // Disabling the button stops further clicks and switches the closing handler to its
            // informational message.
            bCancel.Enabled = false;
            _Canceled = true;
            OnCanceledEvent();
        }

        private void Status_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The assignment blocks every close attempt until CloseWin is true; the same result
            // decides whether the user is warned.
            if (e.Cancel = !_CloseWin)
            {
                if (bCancel.Enabled)
                {
                    if (MessageBox.Show("Das Fenster kann nicht geschlossen werden. Brechen Sie den Vorgang ab, um das Fenster zu schließen.\n\nMöchten Sie den Vorgang abbrechen?", "Vorgang abbrechen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The programmatic click runs the same cancel path, but the window stays
                        // open because e.Cancel is already true.
                        bCancel.PerformClick();
                    }
                    
                }
                else MessageBox.Show("Das Fenster kann nicht geschlossen werden. Der Vorgang wird gerade beendet.", "Vorgang wird beendet", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
