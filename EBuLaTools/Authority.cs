namespace EBuLaTools
{
    /// <summary>
    /// Descriptor of an Authority to be used as a container for the xml files
    /// </summary>
    public class Authority
    {
        #region Members

        /// <summary>
        /// Name of the authority
        /// </summary>
        public string Name;

        /// <summary>
        /// Email address of the recipient or the provider
        /// </summary>
        public string EmailAddress;

        /// <summary>
        /// Connector of the Receiver
        /// </summary>
        public string Connector = "_UNDEFINED_";

        /// <summary>
        /// Date of expiration
        /// </summary>
        public System.DateTime Expires = System.DateTime.MinValue;

        /// <summary>
        /// Specifies the grant of the recipient
        /// </summary>
        public System.Collections.Generic.HashSet<string> AccessList;

        /// <summary>
        /// Specifies the connection which represents the Authority
        /// </summary>
        public ZusiConnection ZusiConnection;

        /// <summary>
        /// Additional Informationen
        /// </summary>
        public string Supplemental;

        #endregion

        /// <summary>
        /// Konstruktor
        /// </summary>
        public Authority()
        {
            // After this, Name, EmailAddress and AccessList are never null. ZusiConnection and
            // Supplemental keep their defaults, and Connector and Expires keep their initialisers,
            // unless the XML sets them.
            Name = "";
            EmailAddress = "";
            AccessList = new System.Collections.Generic.HashSet<string>();
        }

        /// <summary>
        /// Load Credentials from XmlFile
        /// </summary>
        /// <param name="xmlFile"></param>
        public Authority(string xmlFile) : this()
        {
            // The argument is XML text, not a path, because LoadXml parses the string itself.
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With no resolver, external DTDs or entities named in the text are not fetched.
            doc.XmlResolver = null;
            doc.LoadXml(xmlFile);
            // The first node is taken as the container of the settings elements, so the text must
            // begin directly with that element.
            System.Xml.XmlNode document = doc.FirstChild;

            AccessList = new System.Collections.Generic.HashSet<string>();

            foreach (System.Xml.XmlNode n in document.ChildNodes)
            {
                // Unknown element names are ignored. For a repeated element the last one wins,
                // except "access", which accumulates and drops duplicates through the HashSet.
                switch (n.Name)
                {
                    case "name":
                        Name = n.InnerText;
                        break;
                    case "email":
                        EmailAddress = n.InnerText;
                        break;
                    case "connection":
                        // Any "connection" element selects Zusi2; its content is not read.
                        ZusiConnection = ZusiConnection.Zusi2;
                        break;
                    case "access":
                        // Exact, case-sensitive match: only the literal "FUNK" is left out of the
                        // list.
                        if (n.InnerText != "FUNK")
                            AccessList.Add(n.InnerText);
                        break;
                    case "connector":
                        Connector = n.InnerText;
                        break;
                    case "expires":
                        // Parses with the current culture and throws FormatException on unreadable
                        // text, which aborts the whole constructor.
                        Expires = System.DateTime.Parse(n.InnerText);
                        break;
                    case "supplemental":
                        Supplemental = n.InnerText;
                        break;
                }
            }
        }
    }

   
}
