/*
 * A message exchanged between MVB displays: a type, source, target and ID plus two untyped payload
 * objects. It is turned into a byte array by one BinaryFormatter shared by all packages.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace GALRAVIO.MVB
{
  [Serializable]
	public class MVBPackage
	{
    [NonSerialized]
    static private BinaryFormatter bf = new BinaryFormatter();    

    public MVBPackageType Type;
    public string Source;
    public string Target;
    public string ID;
    public object Data;
    public object Data2;
    
    //für EBuxxBuchfahrplanInfoRelay-Typen:
    public string SpeicalRelayTarget;

		public MVBPackage()
    {
    }

    //zu Debugzwecken
    public override string ToString()
    {
      return "Type: " + Type.ToString() + 
             " # ID: " + ID + 
             " # Source: " + Source + 
             " # Target: " + Target + 
             " ###";
    }


    public byte[] Serialize()
    {
      try
      {
        // Everything reachable from this package, including Data and Data2, must be serializable,
        // or the formatter throws.
        MemoryStream ms = new MemoryStream();
        MVBPackage.bf.Serialize(ms, this);
        byte[] data = ms.ToArray();
        return data;
      }
      catch (Exception ex)
      {
        // Instead of the exception, the caller gets null after the user has seen the message box.
        MessageBox.Show("Unable to serialize: " + ex.Message + "\n\n" + ex.StackTrace);
      }
      return null;
    }
	}
}
