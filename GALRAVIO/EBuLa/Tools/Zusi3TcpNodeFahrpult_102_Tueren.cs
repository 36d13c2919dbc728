namespace GALRAVIO.EBuLa.Tools
{
    /// <summary>
    /// Wrapper für F102 enthaltende Nodes. (109 nicht)
    /// </summary>
    public class Zusi3TcpNodeFahrpult_102_Tueren : Zusi3TcpNode
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        private Zusi3TcpNodeFahrpult_102_Tueren() : base() { }

        /// <summary>
        /// Wraps an already parsed generic node. The constructor is private, so this factory is the
        /// only way to get an instance, and the properties below read the Attributes, Nodes and ID
        /// taken from that node.
        /// </summary>
        public static Zusi3TcpNodeFahrpult_102_Tueren CreateFromDefaultNode(Zusi3TcpNode node)
        {
            var toReturn = new Zusi3TcpNodeFahrpult_102_Tueren() { Attributes = node.Attributes, Nodes = node.Nodes, ID = node.ID };
            return toReturn;
        }

        /// <summary>
        /// Attribute 1 is read as text, and attributes 2 to 9 are read by ID in the properties
        /// below. Each typed property returns null when the helper returns null for its ID.
        /// Otherwise the byte is cast to the enum unchecked, so a byte outside the declared members
        /// becomes an unnamed enum value.
        /// </summary>
        public System.String SystemAsText { get { return GetStringValue(Attributes, 1); } }

        /// <summary>
        /// Türen links
        /// </summary>
        public System.Nullable<TuerStatus> StatusTuerenLinks { get { return GetByteValue(Attributes, 2) == null ? null : (System.Nullable<TuerStatus>)GetByteValue(Attributes, 2); } }

        /// <summary>
        /// Türen rechts
        /// </summary>
        public System.Nullable<TuerStatus> StatusTuerenRechts { get { return GetByteValue(Attributes, 3) == null ? null : (System.Nullable<TuerStatus>)GetByteValue(Attributes, 3); } }

        /// <summary>
        /// Traktionssperre aktiv
        /// </summary>
        public System.Nullable<System.Boolean> TraktionssperreAktiv { get { return GetBooleanValue(Attributes, 4); } }

        /// <summary>
        /// Türen Status
        /// </summary>
        public System.Nullable<TuerFreigabe> StatusTuerFreigabe { get { return GetByteValue(Attributes, 5) == null ? null : (System.Nullable<TuerFreigabe>)GetByteValue(Attributes, 5); } }

        /// <summary>
        /// Melder links
        /// </summary>
        public System.Nullable<System.Boolean> MelderLinksAn { get { return GetBooleanValue(Attributes, 6); } }

        /// <summary>
        /// Melder rechts
        /// </summary>
        public System.Nullable<System.Boolean> MelderRechtsAn { get { return GetBooleanValue(Attributes, 7); } }

        /// <summary>
        /// TAV Melder links
        /// </summary>
        public System.Nullable<TuerLM> MelderTAVLinks { get { return GetByteValue(Attributes, 8) == null ? null : (System.Nullable<TuerLM>)GetByteValue(Attributes, 8); } }

        /// <summary>
        /// TAV Melder rechts
        /// </summary>
        public System.Nullable<TuerLM> MelderTAVRechts { get { return GetByteValue(Attributes, 9) == null ? null : (System.Nullable<TuerLM>)GetByteValue(Attributes, 9); } }

        #region enums
        /// <summary>
        /// Möglicher Türstatus
        /// </summary>
        public enum TuerStatus
        {
            /// <summary>
            /// Türen sind zu
            /// </summary>
            Zu = 0,
            /// <summary>
            /// Türen öffnend
            /// </summary>
            Oeffnend = 1,
            /// <summary>
            /// Türen sind offen
            /// </summary>
            Offen = 2,
            /// <summary>
            /// Türen haben Fahrgastwechsel abgeschlossen
            /// </summary>
            FahrgastwechselAbgeschlossen = 3,
            /// <summary>
            /// Türen schliessend
            /// </summary>
            Schliessend = 4,
            // used by MVBDevice
            ZU = Zu,
            OEFFNET_EINSEITIG = Oeffnend,
            OEFFNET_ZWEISEITIG = Offen,
            SCHLIESST = Schliessend
        }

        /// <summary>
        /// Türfreigabestatus
        /// </summary>
        public enum TuerFreigabe
        {
            /// <summary>
            /// Türen zu
            /// </summary>
            Zu = 0,
            /// <summary>
            /// Türen links freigegeben
            /// </summary>
            Links = 1,
            /// <summary>
            /// Türen rechts freigegeben
            /// </summary>
            Rechts = 2,
            /// <summary>
            /// Türen auf beiden Seiten freigegeben
            /// </summary>
            LinksUndRechts = 3
        }

        /// <summary>
        /// Türmelder
        /// </summary>
        public enum TuerLM
        {
            /// <summary>
            /// Aus
            /// </summary>
            Aus = 0,
            /// <summary>
            /// An
            /// </summary>
            An = 1,
            /// <summary>
            /// Blinkend
            /// </summary>
            Blinked = 2,
            // used by MVBDevice
            RUHE = Aus,
            AKTIV = An,
            UNBEKANNT = 3
        }
        #endregion
    }
}
