using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FileReplace
{
    /// <summary>
    /// Shows a file's text read-only, titled with its path. The constructor throws for a file that
    /// it cannot show, so that the caller opens it through the shell instead.
    /// </summary>
    public class DocumentView : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox iText;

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
            this.iText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // iText
            // 
            this.iText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iText.Location = new System.Drawing.Point(0, 0);
            this.iText.Multiline = true;
            this.iText.Name = "iText";
            this.iText.ReadOnly = true;
            this.iText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.iText.Size = new System.Drawing.Size(684, 461);
            this.iText.TabIndex = 0;
            this.iText.WordWrap = false;
            // 
            // DocumentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.iText);
            this.Name = "DocumentView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public DocumentView(string fileName) : base()
        {
            InitializeComponent();
            // The encoding its byte order mark names, else the system's, as the search reads it
            string content = File.ReadAllText(fileName, Encoding.Default);
            // A zero byte marks a file that is no text
            if (content.IndexOf('\0') > -1) throw new InvalidDataException("Die Datei enthält keinen Text.");
            this.Text = fileName;
            iText.Text = content;
        }
    }
}
