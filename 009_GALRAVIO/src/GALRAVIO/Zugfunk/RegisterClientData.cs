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
        /// callback by reference, so two registrations match only when they share the same callback
        /// object.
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
                clientB.ZugfunkServiceCallBack == this.ZugfunkServiceCallBack);
        }

        /// <summary>
        /// Uses the default object hash, so equal registrations do not get equal hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

}
