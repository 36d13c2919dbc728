/*
 * A topmost window telling the user that an update is being installed from another computer. The
 * constructor puts the given remote name into the label in place of the %1 marker from the
 * designer text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.MVB
{
  /// <summary>
  /// Form für Remote-Update-Anzeige
  /// </summary>
  public class RemoteUpdate : Form
  {
    #region UI
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private readonly IContainer components = null;
    private Label label1;
    #endregion
    #region OwnMethods
    public RemoteUpdate(string remoteName)
    {
      InitializeComponent();
      // Replace substitutes every %1; a null remoteName removes the marker, and an empty one
      // leaves nothing in its place.
      this.label1.Text = this.label1.Text.Replace("%1", remoteName);      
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
      this.label1 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(13, 13);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(436, 24);
      this.label1.TabIndex = 0;
      this.label1.Text = "Ein Update wird vom Rechner %1 eingespielt.";
      // 
      // RemoteUpdate
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(684, 54);
      this.Controls.Add(this.label1);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "RemoteUpdate";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Update";
      this.TopMost = true;
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion FormMethods

  }
}
