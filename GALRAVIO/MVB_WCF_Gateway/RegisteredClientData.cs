/*
 * Holds what the gateway keeps about one registered client: its callback channel, name, host
 * entry, addresses and registration time, plus a mode string that can be changed later. Everything
 * except the mode is fixed when the object is built.
 */
using System;
using System.Net;

namespace GALRAVIO.MVB_WCF_Gateway {
    public class RegisteredClientData {
        private string currentMode = "unknown";
        private IReceiverCallback callBack;
        private string clientName;
        private IPHostEntry hostEntry;
        private IPAddress[] ipAddresses;
        private DateTime regDate;

        public RegisteredClientData(IReceiverCallback callBack, string clientName, IPHostEntry hostEntry, IPAddress[] ipAddresses) {
            this.callBack = callBack;
            this.clientName = clientName;
            this.hostEntry = hostEntry;
            this.ipAddresses = ipAddresses;
            this.regDate = DateTime.Now;
        }

        public DateTime RegisterDate { get { return regDate; } }

        public string CurrentMode {
            get { return currentMode; }
            set {
                currentMode = value;
            }
        }

        public string ClientName { get { return clientName; } }

        public IReceiverCallback CallBack { get { return callBack; } }

        /// <summary>
        /// This is evaluated once, at construction, so it captures the WCF session of the call that
        /// created the entry, or null without an operation context. Disconnect matches callers
        /// against it.
        /// </summary>
        public string SessionId { get; } = System.ServiceModel.OperationContext.Current?.SessionId;

        public IPHostEntry HostEntry { get { return hostEntry; } }

        public IPAddress[] IPAddresses { get { return ipAddresses; } }
    }
}
