using System.Runtime.Serialization;
using System.Net;

namespace GALRAVIO.Zugfunk
{
    [DataContract]
    public class RegisterClientData
    {
        [DataMember]
        public Vocoder Vocoder;
        [DataMember]
        public IPEndPoint AudioSocketEP;
        [DataMember]
        public EndpointType EndpointType;
        [DataMember]
        public IZugfunkServiceCallBack ZugfunkServiceCallBack;

        /// <summary>
        /// Both sides must have a non-null AudioSocketEP. Addresses are compared as text and the
        /// callback by session.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is RegisterClientData))
                return false;

            RegisterClientData clientB = (RegisterClientData)obj;

            return (
                clientB.AudioSocketEP.Address.ToString() == this.AudioSocketEP.Address.ToString() &&
                clientB.AudioSocketEP.Port == this.AudioSocketEP.Port &&
                clientB.Vocoder == this.Vocoder &&
                clientB.EndpointType == this.EndpointType &&
                SameClient(clientB.ZugfunkServiceCallBack, this.ZugfunkServiceCallBack));
        }

        /// <summary>
        /// Mono makes a new callback proxy on every call, so clients are compared by session.
        /// </summary>
        public static bool SameClient(IZugfunkServiceCallBack a, IZugfunkServiceCallBack b)
        {
            return a == b || (a as System.ServiceModel.IContextChannel)?.SessionId != null &&
                (a as System.ServiceModel.IContextChannel).SessionId == (b as System.ServiceModel.IContextChannel)?.SessionId;
        }

        /// <summary>
        /// Hashes the address text and port, so equal registrations get equal hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            if (this.AudioSocketEP == null)
                return 0;
            return this.AudioSocketEP.Address.ToString().GetHashCode() ^ this.AudioSocketEP.Port;
        }
    }

}
