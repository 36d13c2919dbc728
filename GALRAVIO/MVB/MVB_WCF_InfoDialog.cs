/*
 * A small topmost dialog with a label and a progress bar that reports how far connection setup has
 * come. StartPosition is Manual, so callers place it themselves. They update it through the Text
 * and ProgressBar properties while the wait cursor is shown over it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALRAVIO.MVB
{
  /// <summary>
  /// Zeigt den Fortschritt des Verbindungsaufbaus an
  /// </summary>
  public class MVB_WCF_InfoDialog : Form
  {
    #region UI
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private readonly IContainer components = null;
    private Label labelText;
    private ProgressBar progressBar;
    #endregion
    #region OwnMethods
    
    /// <summary>
    /// C'tor
    /// </summary>
    public MVB_WCF_InfoDialog()
    {
      InitializeComponent();
    }


    /// <summary>
    /// Hides Form.Text, so reading or writing Text through a reference of this type goes to the
    /// label, while code that holds it as a Form still reaches the window caption.
    /// </summary>
    public String Text
    {
      get
      {
        return this.labelText.Text;
      }
      set
      {
        this.labelText.Text = value;
      }
    }

    /// <summary>
    /// Exposes the bar itself, so callers can set Minimum, Maximum and Value directly.
    /// </summary>
    public ProgressBar ProgressBar
    {
      get
      {
        return this.progressBar;
      }
      set
      {
        this.progressBar = value;
      }
    }

    #endregion OwnMethods
    #region FormMethods
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();

      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.labelText = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // labelText
            // 
            this.labelText.AutoSize = true;
            this.labelText.Location = new System.Drawing.Point(13, 13);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(43, 13);
            this.labelText.TabIndex = 0;
            this.labelText.Text = "Text ....";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 44);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(383, 23);
            this.progressBar.TabIndex = 1;
            // 
            // MVB_WCF_InfoDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 86);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.labelText);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MVB_WCF_InfoDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Verbindungsaufbau...";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion FormMethods
  }
}
