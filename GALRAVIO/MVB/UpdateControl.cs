/*
 * Dialog that lists displays for an update and lets the user tick those that should receive it.
 * AddEntry adds a row with host, mode, version and the status Bereit, and keeps the display's GUID
 * in the row's Tag. After the dialog, callers walk the checked rows by index with GetGUIDCount,
 * GetGUID and SetState. Row changes go through ExecuteThreadSafe, unlike the reads in GetGUIDCount
 * and GetGUID.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EBuLaTools;

namespace GALRAVIO.MVB
{
  /// <summary>
  /// Form zum Verteilen eines Updates: listet die Displays, die sich auf BEGIN_UPDATE_SEQUENCE gemeldet
  /// haben. Mit "Update verteilen" (DialogResult.OK) erhalten alle angehakten Displays die Dateien aus
  /// '.\update'; der Status jeder Zeile zeigt den Fortschritt.
  /// </summary>
  public class UpdateControl : Form
  {
    #region UI
    private readonly IContainer components = null;
    private ListView listView;
    private Button bOK;
    private Button bCancel;
    private Label label1;
    #endregion
    #region OwnMethods
    public UpdateControl(string newVersion)
    {
      InitializeComponent();
      // The %1 in the label text is replaced by the offered version.
      this.label1.Text = this.label1.Text.Replace("%1", newVersion);
    }

    /// <summary>
    /// Neue Zeile: Modus, Rechner (IP), Version, angehakt, GUID des Displays am ZusiDisplay-Bus.
    /// </summary>
    public void AddEntry(string mode, string host, string version, bool check, string guid)
    {
      this.ExecuteThreadSafe(() =>
      {
        // The column order must match InitializeComponent: Rechner, Modus, Version, Status. A null
        // mode shows as empty.
        var item = new ListViewItem(new string[] { host, mode ?? "", version, "Bereit" });
        item.Checked = check;
        item.Tag = guid;
        listView.Items.Add(item);
      });
    }

    /// <summary>Anzahl der angehakten Displays (Index für GetGUID und SetState).</summary>
    public int GetGUIDCount()
    {
      return listView.CheckedItems.Count;
    }

    public string GetGUID(int index)
    {
      // Indexes count checked rows only, so an index names the same display only while the ticks
      // stay unchanged.
      return (string)listView.CheckedItems[index].Tag;
    }

    public void SetState(int index, string state)
    {
      // SubItems[3] is the Status column.
      this.ExecuteThreadSafe(() => listView.CheckedItems[index].SubItems[3].Text = state);
    }
    #endregion OwnMethods
    #region FormMethods
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.label1 = new Label();
      this.listView = new ListView();
      this.bOK = new Button();
      this.bCancel = new Button();
      this.SuspendLayout();
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 9);
      this.label1.Text = "Update auf Version %1 an folgende Displays verteilen:";
      this.listView.CheckBoxes = true;
      this.listView.View = View.Details;
      this.listView.FullRowSelect = true;
      this.listView.Location = new System.Drawing.Point(12, 30);
      this.listView.Size = new System.Drawing.Size(560, 200);
      this.listView.Columns.Add("Rechner", 160);
      this.listView.Columns.Add("Modus", 140);
      this.listView.Columns.Add("Version", 120);
      this.listView.Columns.Add("Status", 120);
      this.bOK.DialogResult = DialogResult.OK;
      this.bOK.Location = new System.Drawing.Point(372, 240);
      this.bOK.Size = new System.Drawing.Size(110, 23);
      this.bOK.Text = "Update verteilen";
      this.bCancel.DialogResult = DialogResult.Cancel;
      this.bCancel.Location = new System.Drawing.Point(492, 240);
      this.bCancel.Size = new System.Drawing.Size(80, 23);
      this.bCancel.Text = "Abbrechen";
      this.AcceptButton = this.bOK;
      this.CancelButton = this.bCancel;
      this.ClientSize = new System.Drawing.Size(584, 275);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.listView);
      this.Controls.Add(this.bOK);
      this.Controls.Add(this.bCancel);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "UpdateControl";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Update verteilen";
      this.TopMost = true;
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion FormMethods
  }
}
