/*
 * Holds a bus message as a serializable class with a type, routing strings, an ID and two untyped
 * payloads, and turns it into bytes with one BinaryFormatter shared by all instances.
 * MVBPackageBinder limits what a deserializer may rebuild. It resolves each requested type among
 * the loaded assemblies and accepts it only if Carried approves it, checking arrays and generic
 * arguments recursively.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using GALRAVIO.MVBDevice;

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
        MemoryStream ms = new MemoryStream();
        MVBPackage.bf.Serialize(ms, this);
        byte[] data = ms.ToArray();
        return data;
      }
      catch (Exception ex)
      {
        // On failure the error is shown in a dialog and null is returned, so callers must check
        // the result.
        MessageBox.Show("Unable to serialize: " + ex.Message + "\n\n" + ex.StackTrace);
      }
      return null;
    }
	}

  /// <summary>
  /// Liest nur die Typen, die der Bus trägt: das Paket, die Enums des Programms, die Störungen, die Textzeilen,
  /// die ETCS-Planungsdaten, Color und Listen/Dictionaries davon (dazu Zahlen, Texte, Zeitpunkte, byte[]).
  /// Jeder andere Typ wird abgelehnt; gesucht wird nur in schon geladenen Assemblies, ohne auf die Version zu achten.
  /// </summary>
  public class MVBPackageBinder : SerializationBinder
  {
    static readonly Type[] TYPES = { typeof(MVBPackage), typeof(SpecialTextLine), typeof(ETCSTextLine), typeof(ETCSPlanningAreaData), typeof(Color), typeof(string), typeof(DateTime) };
    /// <summary>
    /// The last entry is the generic definition behind EqualityComparer&lt;int&gt;.Default, so the
    /// comparer that a serialized Dictionary carries can be bound.
    /// </summary>
    static readonly Type[] GENERIC = { typeof(List<>), typeof(Dictionary<,>), typeof(KeyValuePair<,>), EqualityComparer<int>.Default.GetType().GetGenericTypeDefinition() };

    public override Type BindToType(string assemblyName, string typeName)
    {
      // Matching by simple name ignores version, culture and key. With throwOnError false, an
      // unknown type yields null and is rejected below.
      Type type = Type.GetType(typeName + ", " + assemblyName, name => AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name.Name), null, false);
      if (type == null || !Carried(type))
        throw new SerializationException("Typ wird über den ZusiDisplay-Bus nicht übertragen: " + typeName);
      return type;
    }

    static bool Carried(Type type)
    {
      if (type.IsArray) return Carried(type.GetElementType());
      // Example: Dictionary<string, List<Color>> passes, since Dictionary<,> and List<> are listed
      // and string and Color are in TYPES.
      if (type.IsGenericType) return Array.IndexOf(GENERIC, type.GetGenericTypeDefinition()) >= 0 && type.GetGenericArguments().All(Carried);
      // Enums and Stoerung subtypes count only when they come from this package's own assembly.
      if (type.Assembly == typeof(MVBPackage).Assembly && (type.IsEnum || typeof(Stoerung).IsAssignableFrom(type))) return true;
      return type.IsPrimitive || Array.IndexOf(TYPES, type) >= 0;
    }
  }
}
