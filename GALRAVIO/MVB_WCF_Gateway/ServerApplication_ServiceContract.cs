/*
 * Defines the duplex WCF contract: clients call IMVBSenderService, and the gateway answers through
 * IReceiverCallback.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;

namespace GALRAVIO.MVB_WCF_Gateway {
    /// <summary>
    /// Sessions are required because the service tells clients apart by session and keeps one
    /// callback channel per registration.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IReceiverCallback), Namespace = "http://www.gateway-display.example/", Name = "MVBSenderService", SessionMode = SessionMode.Required)]
    public interface IMVBSenderService {
        /// <summary>
        /// One-way operations return as soon as the message is sent, so senders get no error back
        /// from delivery.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void SendData(string clientName, byte[] mvbPackageArray);

        [OperationContract(IsOneWay = true)]
        void SendDataToTarget(string clientName, string target, byte[] mvbPackageArray);

        [OperationContract(IsOneWay = true)]
        void Register(string clientName, IPHostEntry hostEntry, IPAddress[] ipAddresses);

        [OperationContract(IsOneWay = true)]
        void SetZusi3(bool isZusi3);

        [OperationContract(IsOneWay = true)]
        void SetCurrentMode(string clientName, string currentMode);

        /// <summary>
        /// Request-reply: the caller waits for the list of registered clients.
        /// </summary>
        [OperationContract(IsOneWay = false)]
        Dictionary<IPHostEntry, Tuple<IPAddress[], DateTime, string>> GetRegisteredClients(string clientName);

        [OperationContract(IsOneWay = false)]
        Tuple<IPHostEntry, Tuple<IPAddress[], DateTime, string>> GetMaster();

        [OperationContract(IsOneWay = false)]
        int GetNumberOfRegisteredClients();

        [OperationContract(IsOneWay = true)]
        void Disconnect(bool isMaster);
    }

    /// <summary>
    /// Every callback is one-way, so the gateway does not wait for clients to handle data or
    /// signals.
    /// </summary>
    public interface IReceiverCallback {
        [OperationContract(IsOneWay = true)]
        void SignalNewData(byte[] mvbPackageArray);
        [OperationContract(IsOneWay = true)]
        void SignalIsZusi3(bool isZusi3);
        [OperationContract(IsOneWay = true)]
        void OnMasterDisconnected();
    }
}
