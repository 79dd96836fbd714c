/*
 * Loads the types file from the current working directory into one multiline box and, on OK,
 * writes the box's whole text back over it as typed, without checking its lines.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FileReplace
{
    /// <summary>
    /// Edits FileReplace.types as text, one type a line. OK writes the file back; Abbrechen or
    /// closing leaves it as it was, and Canceled stays true.
    /// </summary>
    public class TypeEditor : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Label lHint;
        private TextBox iTypes;
        private Button bOK;
        private Button bCancel;

        private bool _Canceled = true;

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
            this.lHint = new System.Windows.Forms.Label();
            this.iTypes = new System.Windows.Forms.TextBox();
            this.bOK = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lHint
            // 
            this.lHint.Location = new System.Drawing.Point(12, 9);
            this.lHint.Name = "lHint";
            this.lHint.Size = new System.Drawing.Size(410, 30);
            this.lHint.TabIndex = 0;
            this.lHint.Text = "Ein Dateityp je Zeile: Name:Art:Erweiterungen. Art 0 Text, 1 Binär, 2 Bild, 3 Ausführbar; die Erweiterungen ohne Punkt, durch Leerzeichen getrennt.";
            // 
            // iTypes
            // 
            this.iTypes.AcceptsReturn = true;
            this.iTypes.Location = new System.Drawing.Point(15, 42);
            this.iTypes.Multiline = true;
            this.iTypes.Name = "iTypes";
            this.iTypes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.iTypes.Size = new System.Drawing.Size(407, 250);
            this.iTypes.TabIndex = 1;
            this.iTypes.WordWrap = false;
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(266, 298);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 2;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(347, 298);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "Abbrechen";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // TypeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(434, 333);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.iTypes);
            this.Controls.Add(this.lHint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TypeEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dateitypen bearbeiten";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public TypeEditor() : base()
        {
            InitializeComponent();
            // With no file, the box starts empty and OK then creates the file.
            if (File.Exists("FileReplace.types")) iTypes.Text = File.ReadAllText("FileReplace.types");
        }

        public bool Canceled { get { return _Canceled; } }

        private void bOK_Click(object sender, EventArgs e)
        {
            try
            {
                File.WriteAllText("FileReplace.types", iTypes.Text);
                // Set only after the write succeeds; when the write throws, the message box shows
                // the error, the dialog stays open with the edits and Canceled stays true.
                _Canceled = false;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler beim Speichern der Dateitypen", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
