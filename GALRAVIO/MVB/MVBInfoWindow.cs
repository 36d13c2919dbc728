/*
 * Shows a read-only text listing of this display's connection state: the full path of the
 * buchfahrplaene folder and whether write access to it is granted, then a master view, a client
 * view or a search notice, depending on the MVB role. The listing is rebuilt from scratch whenever
 * the MVB raises its state-changed event, and every two seconds while the window is visible. Both
 * triggers go through the same handler, which clears the text box and appends every line again.
 * Pressing C closes the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using EBuLaTools;

namespace GALRAVIO.MVB
{
  /// <summary>
  /// Zeigt Informationen zur Verteilung (statisch) an
  /// </summary>
  public class MVBInfoWindow : Form
  {
    /// <summary>
    /// The MVB whose role, master, registered clients and address data are read again on every
    /// refresh; the constructor subscribes to its state-changed event.
    /// </summary>
    private MVB m_mvb;
    
    #region UI
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private readonly IContainer components = null;
    private RichTextBox textBox;
    #endregion
    #region OwnMethods

    /// <summary>
    /// Win32 call that suspends drawing of the given window until it is called again with
    /// IntPtr.Zero; it keeps the text box from showing the cleared and half-filled states during a
    /// refresh.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
    public static extern bool LockWindowUpdate(IntPtr hWndLock);

    /// <summary>
    /// C'tor
    /// </summary>
    /// <param name="mvb"></param>
    public MVBInfoWindow(MVB mvb)
    {
      InitializeComponent();
      m_mvb = mvb;
      m_mvb.MVBStateChangedEvent += m_mvb_MVBStateChangedEvent;
      // A WinForms timer ticks on the UI thread; every 2000 ms it re-renders the listing, so
      // changes the MVB does not announce through its event still appear within two seconds.
      var timer = new Timer();
      timer.Tick += this.timer_Tick;
      timer.Interval = 2000;
      timer.Start();
      // Polling runs only while the form is visible: hiding the form disables the timer and
      // showing it again enables it.
      this.VisibleChanged += (s, e) => timer.Enabled = this.Visible;
      // The timer is not added to components, so it is disposed here together with the form.
      this.Disposed += (s, e) => timer.Dispose();
      // Fills the listing once right away, so the window is not empty until the first event or
      // tick.
      m_mvb_MVBStateChangedEvent();
    }
    private void timer_Tick(object sender, EventArgs e)
    {
      m_mvb_MVBStateChangedEvent();
    }
    private void m_mvb_MVBStateChangedEvent()
    {
      // The refresh runs through EBuLaTools.Utils.ExecuteThreadSafe with this form as the target,
      // since the state event is raised from wherever the MVB raises it.
      EBuLaTools.Utils.ExecuteThreadSafe(this, () => {
        try
        {
          // Locking is skipped when MVB.MONO is set; the finally block unlocks under the same
          // condition, so a throwing UpdateData never leaves the box frozen.
          if (!MVB.MONO) LockWindowUpdate(textBox.Handle);
          // Clearing first is required because UpdateData and the Set*View methods only ever
          // append to Text.
          this.textBox.Clear();          
          UpdateData();
        }
        finally
        {
          if (!MVB.MONO) LockWindowUpdate(IntPtr.Zero);
        }
        
      });
    }

    /// <summary>
    /// Aktualisiert die angezeigten Verbindungsinformationen
    /// </summary>
    private void UpdateData()
    {
      // The relative path is resolved against the current working directory, not the folder of the
      // executable.
      var bfPath = System.IO.Path.GetFullPath(".\\buchfahrplaene\\");
      // Builds a set that holds only write access to that path and checks whether the AppDomain's
      // granted set contains it; the result only changes the label of the path line.
      PermissionSet set = new PermissionSet(PermissionState.None);
      FileIOPermission write = new FileIOPermission(FileIOPermissionAccess.Write, bfPath);
      set.AddPermission(write);
      if (!set.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet)) 
      {
        this.textBox.Text +=
          "BF-Pfad (keine Schreibrechte!): " + bfPath +"\n";
      }
      else
      {
        this.textBox.Text +=
          "BF-Pfad: " + bfPath + "\n";
      }

      // Any exception while the role view is built is caught and dropped, so the listing then ends
      // after whatever lines were appended before it.
      try
      {
        // isServer is a nullable flag: null shows the search notice, true the master view and
        // false the client view.
        if (MVB.isServer != null)
        {
          if ((bool)MVB.isServer == true)
            this.SetServerView();
          else
            this.SetClientView();
        }
        else
        {
          this.SetMVBSearchView();
        }
      }
      catch (Exception)
      {
      }
    }

    private void MVBInfoWindow_Paint(object sender, PaintEventArgs e)
    {
    }

    private void DrawMVBSearchView(Graphics g, Font font, Font fontSmall)
    {
      g.DrawString("Suche nach Master-Display läuft...", font, Brushes.Black, 0f, 0f);
    }

    private void DrawServerView(Graphics g, Font font, Font fontSmall)
    {
      var zusi2Consumers = m_mvb.XMLConfig.Host + ":" + m_mvb.XMLConfig.Port;
      var zusi3Consumers = m_mvb.XMLConfig.Host_Zusi3 + ":" + m_mvb.XMLConfig.Port_Zusi3;
      g.DrawString("Dieses Display ist das MASTER-Display", font, Brushes.Black, 0, 0);
      g.DrawString("* Computername: '" + GetHostName() + "'", fontSmall, Brushes.Black, 15, 40);
      g.DrawString("* IP-Adresse(n): " + GetHostIP(), fontSmall, Brushes.Black, 15, 65);
      if (EBuLa.Tools.SuperNetwork.CONNECTED_TO_ZUSI)
      {
        if (EBuLa.Tools.SuperNetwork.ZUSI3)
        {
          g.DrawString("* Verbindung mit Zusi3", fontSmall, Brushes.Black, 15, 90);
          g.DrawString("- über " + zusi3Consumers, fontSmall, Brushes.Black, 30, 115);          
        }
        else
        {
          g.DrawString("* Verbindung mit Zusi2", fontSmall, Brushes.Black, 15, 90);
          g.DrawString("- über " + zusi2Consumers, fontSmall, Brushes.Black, 30, 115);          
        }
      }
      else
      {
        g.DrawString("* KEINE Verbindung zu Zusi", fontSmall, Brushes.Black, 15, 90);
        g.DrawString("- Erwarte Zusi2 auf " + zusi2Consumers, fontSmall, Brushes.Black, 30, 115);
      }
      // x is the vertical pixel offset for the client blocks; it starts at 180, below the fixed
      // header rows, and grows by 25 per drawn line.
      int x = 180;
      var tDict = m_mvb.GetRegisteredClients();
      foreach (var entry in tDict.Keys)
      {
        string host = entry.HostName;
        g.DrawString("* Folgendes Display bezieht seine Daten von diesem Master: ", fontSmall, Brushes.Black, 15, x);
        x += 25;
        g.DrawString("- Computername: " + host, fontSmall, Brushes.Black, 30, x);
        x += 25;
        g.DrawString("- IP-Adresse(n): " + GetIPAddressesAsString(tDict[entry].Item1), fontSmall, Brushes.Black, 30, x);
        x += 25;
        g.DrawString("- Anmeldezeitpunkt: " + tDict[entry].Item2.ToLongTimeString(), fontSmall, Brushes.Black, 30, x);
        x += 25;
        g.DrawString("- Aktuelles Modul: " + tDict[entry].Item3, fontSmall, Brushes.Black, 30, x);
        x += 25;
      }
    }

    private void DrawClientView(Graphics g, Font font, Font fontSmall)
    {
      var tMaster = m_mvb.GetMaster();
      g.DrawString("Dieses Display ist ein CLIENT-Display", font, Brushes.Black, 0, 0);
      g.DrawString("* Computername: '" + GetHostName() + "'", fontSmall, Brushes.Black, 15, 40);
      g.DrawString("* IP-Adresse(n): " + GetHostIP(), fontSmall, Brushes.Black, 15, 65);

      g.DrawString("* Master-ZD:", fontSmall, Brushes.Black, 15, 90);
      if (tMaster == null)
      {        
        g.DrawString("- Verbindung verloren; Suche läuft ...", fontSmall, Brushes.Black, 30, 115);
      }
      else
      {
        g.DrawString("- Computername: '" + tMaster.Item1.HostName + "'", fontSmall, Brushes.Black, 30, 115);
        g.DrawString("- IP-Adresse(n): " + GetIPAddressesAsString(tMaster.Item2.Item1), fontSmall, Brushes.Black, 30, 140);
        g.DrawString("- Anmeldezeitpunkt: " + tMaster.Item2.Item2.ToLongTimeString(), fontSmall, Brushes.Black, 30, 165);
        g.DrawString("- Aktuelles Modul: " + tMaster.Item2.Item3, fontSmall, Brushes.Black, 30, 190);
      }
    }

    private void SetMVBSearchView()
    {
      this.textBox.Text += "Suche nach Master-Display läuft...\n";
    }

    private void SetServerView()
    {
      // The Zusi2 endpoint comes from Host and Port, and the Zusi3 endpoint from Host_Zusi3 and
      // Port_Zusi3; without a connection, only the Zusi2 endpoint is named as the expected one.
      var zusi2Consumers = m_mvb.XMLConfig.Host + ":" + m_mvb.XMLConfig.Port;
      var zusi3Consumers = m_mvb.XMLConfig.Host_Zusi3 + ":" + m_mvb.XMLConfig.Port_Zusi3;
      this.textBox.Text += "Dieses Display ist das MASTER-Display\n";
      this.textBox.Text += "* Computername: '" + GetHostName() + "'\n";
      this.textBox.Text += "* IP-Adresse(n): " + GetHostIP() + "\n";
      if (EBuLa.Tools.SuperNetwork.CONNECTED_TO_ZUSI)
      {
        if (EBuLa.Tools.SuperNetwork.ZUSI3)
        {
          this.textBox.Text += "* Verbindung mit Zusi3\n";
          this.textBox.Text += "- über " + zusi3Consumers + "\n";
        }
        else
        {
          this.textBox.Text += "* Verbindung mit Zusi2\n";
          this.textBox.Text += "- über " + zusi2Consumers + "\n";
          
        }
      }
      else
      {
        this.textBox.Text += "* KEINE Verbindung zu Zusi\n";
        this.textBox.Text += "- Erwarte Zusi2 auf " + zusi2Consumers + "\n";
      }
      var tDict = m_mvb.GetRegisteredClients();
      // Each key supplies the HostName, and its value is a tuple of IP addresses, registration
      // time and current module; one five-line block is appended per client, and none when the
      // dictionary is empty.
      foreach (var entry in tDict.Keys)
      {
        string host = entry.HostName;
        this.textBox.Text += "* Folgendes Display bezieht seine Daten von diesem Master: \n";
        this.textBox.Text += "- Computername: " + host + "\n";
        this.textBox.Text += "- IP-Adresse(n): " + GetIPAddressesAsString(tDict[entry].Item1) + "\n";
        this.textBox.Text += "- Anmeldezeitpunkt: " + tDict[entry].Item2.ToLongTimeString() + "\n";
        this.textBox.Text += "- Aktuelles Modul: " + tDict[entry].Item3 + "\n";
      }
    }

    private void SetClientView()
    {
      // A null master is shown as a lost connection; otherwise Item1 gives the host name and Item2
      // the same address, time and module tuple as a registered client.
      var tMaster = m_mvb.GetMaster();
      this.textBox.Text += "Dieses Display ist ein CLIENT-Display\n";
      this.textBox.Text += "* Computername: '" + GetHostName() + "'\n";
      this.textBox.Text += "* IP-Adresse(n): " + GetHostIP() + "\n";

      this.textBox.Text += "* Master-ZD:\n";
      if (tMaster == null)
      {
        this.textBox.Text += "- Verbindung verloren; Suche läuft ...\n";
      }
      else
      {
        this.textBox.Text += "- Computername: '" + tMaster.Item1.HostName + "'\n";
        this.textBox.Text += "- IP-Adresse(n): " + GetIPAddressesAsString (tMaster.Item2.Item1) + "\n";
        this.textBox.Text += "- Anmeldezeitpunkt: " + tMaster.Item2.Item2.ToLongTimeString() + "\n";
        this.textBox.Text += "- Aktuelles Modul: " + tMaster.Item2.Item3 + "\n";
      }
    }

    private string GetIPAddressesAsString(IPAddress[] addList)
    {
      var res = "";
      foreach (var k in addList)
      {
        if (k.AddressFamily == AddressFamily.InterNetwork)
          res += k + ", ";
      }
      // Cuts the trailing ", " left by the loop; with no IPv4 address res stays empty, and the
      // length check avoids a negative Substring length.
      if (res.Length > 2)
        res = res.Substring(0, res.Length - 2);
      return res;
    }

    private string GetHostIP()
    {           
      // Uses the address list the MVB reports for this machine, filtered the same way as for the
      // other displays.
      return GetIPAddressesAsString(m_mvb.GetIPAddresses());
    }

    /// <summary>
    /// Ruft den Computernamen ab
    /// </summary>
    /// <returns></returns>
    private string GetHostName()
    {
      return m_mvb.GetIPHostEntry().HostName;
    }

    /// <summary>
    /// Registered on both the form and the text box, because the docked text box normally holds the
    /// focus and receives the key presses.
    /// </summary>
    private void MVBInfoWindow_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.C)
        this.Close();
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
      this.textBox = new System.Windows.Forms.RichTextBox();
      this.SuspendLayout();
      // 
      // textBox
      // 
      this.textBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBox.Location = new System.Drawing.Point(0, 0);
      this.textBox.Name = "textBox";
      this.textBox.ReadOnly = true;
      this.textBox.Size = new System.Drawing.Size(684, 592);
      this.textBox.TabIndex = 0;
      this.textBox.Text = "";
      this.textBox.WordWrap = false;
      this.textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MVBInfoWindow_KeyDown);
      // 
      // MVBInfoWindow
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(684, 592);
      this.Controls.Add(this.textBox);
      this.DoubleBuffered = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "MVBInfoWindow";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Verbindungsinformationen (Schließen mit [C])";
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.MVBInfoWindow_Paint);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MVBInfoWindow_KeyDown);
      this.ResumeLayout(false);

    }

    #endregion FormMethods
  }
}
