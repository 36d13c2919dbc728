/*
 * Relays MVB packages between the clients of a single WCF service instance. Clients register a
 * duplex callback, and send calls only enqueue a PackageData. One background task takes items in
 * order, and DoIt pushes each one to other clients' callbacks, dropping any client whose call
 * throws. The first entry in the shared static list acts as master: it alone receives packages
 * sent to MVB_MASTER_TARGET, and its disconnect notifies the others and cancels the worker.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace GALRAVIO.MVB_WCF_Gateway {
    /// <summary>
    /// A queued send request. A null Target means broadcast, and ClientName is the sender, whom
    /// delivery skips.
    /// </summary>
    public struct PackageData {
        public byte[] Payload;
        public string Target;
        public string ClientName;
    }

    /// <summary>
    /// One instance serves every session, so the queue, the worker and isZusi3 are shared by all
    /// clients.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class MVBService : IMVBSenderService {
        /// <summary>
        /// Order matters here, because index 0 is treated as master. Writers lock the list, and
        /// remote calls run on snapshots so none happens under the lock.
        /// </summary>
        private static List<RegisteredClientData> callBacks = new List<RegisteredClientData>();
        private BlockingCollection<PackageData> m_collection;
        private Task m_task;
        private CancellationTokenSource cts;
        public static readonly string MVB_MASTER_TARGET = "###MVB_MASTER_TARGET###";
        private static bool STOP = false;
        /// <summary>
        /// This stays null until SetZusi3 is first called, so Register sends nothing to new clients
        /// before then.
        /// </summary>
        private bool? isZusi3 = null;

        public MVBService() {
            m_collection = new BlockingCollection<PackageData>();
            cts = new CancellationTokenSource();
            m_task = Task.Factory.StartNew(() => {
                while (!m_collection.IsCompleted) {
                    try {
                        // Take blocks until an item arrives. Cancelling cts makes it throw
                        // OperationCanceledException, which is not caught here and so ends the
                        // task.
                        PackageData item = m_collection.Take(cts.Token);
                        DoIt(item.ClientName, item.Target, item.Payload);
                    } catch (InvalidOperationException) {
                    }
                }
            }, cts.Token);
        }

        ~MVBService() {
            cts.Cancel();
        }

        public void SendDataToTarget(string clientName, string target, byte[] mvbPackageArray) {
            // Returns at once; delivery happens later on the worker task, in the order items were
            // added.
            m_collection.Add(new PackageData() { Payload = mvbPackageArray, ClientName = clientName, Target = target });
        }

        public void SendData(string clientName, byte[] mvbPackageArray) {
            SendDataToTarget(clientName, null, mvbPackageArray);
        }

        public void Register(string clientName, IPHostEntry hostEntry, IPAddress[] ipAddresses) {
            // Must run inside a WCF call, because the callback channel comes from the current
            // operation context.
            RegisteredClientData cb = new RegisteredClientData(OperationContext.Current.GetCallbackChannel<IReceiverCallback>(), clientName, hostEntry, ipAddresses);
            lock (callBacks) {
                callBacks.Add(cb);
            }
            // A client joining after SetZusi3 receives the last known value immediately.
            if (isZusi3 != null) {
                cb.CallBack.SignalIsZusi3((bool)isZusi3);
            }
        }

        public void SetCurrentMode(string clientName, string currentMode) {
            foreach (var cb in callBacks) {
                if (cb.ClientName == clientName) {
                    cb.CurrentMode = currentMode;
                    break;
                }
            }
        }

        public void SetZusi3(bool isZusi3) {
            this.isZusi3 = isZusi3;
            var deadClients = new List<RegisteredClientData>();
            foreach (var cb in SnapshotCallBacks()) {
                try {
                    cb.CallBack.SignalIsZusi3(isZusi3);
                }
                catch (Exception) {
                    deadClients.Add(cb);
                }
            }

            lock (callBacks) {
                foreach (var deadClient in deadClients) {
                    callBacks.Remove(deadClient);
                }
            }
        }

        public Dictionary<IPHostEntry, Tuple<IPAddress[], DateTime, string>> GetRegisteredClients(string clientName) {
            // Every entry named clientName is skipped. With 3 clients the capacity is 2; with 0 it
            // stays 0. Dictionary.Add throws if two entries share an equal HostEntry key.
            var allExceptMe = new Dictionary<IPHostEntry, Tuple<IPAddress[], DateTime, string>>(Math.Max(callBacks.Count - 1, 0));
            foreach(var cbdata in callBacks) {
                if (cbdata.ClientName == clientName) { continue; }
                allExceptMe.Add(cbdata.HostEntry, new Tuple<IPAddress[], DateTime, string>(cbdata.IPAddresses, cbdata.RegisterDate, cbdata.CurrentMode));
            }
            return allExceptMe;
        }

        public Tuple<IPHostEntry, Tuple<IPAddress[], DateTime, string>> GetMaster() {
            // The master is the earliest client still registered. With an empty list the index
            // throws ArgumentOutOfRangeException.
            return new Tuple<IPHostEntry, Tuple<IPAddress[], DateTime, string>>(callBacks[0].HostEntry, new Tuple<IPAddress[], DateTime, string>(callBacks[0].IPAddresses, callBacks[0].RegisterDate, callBacks[0].CurrentMode));
        }

        public int GetNumberOfRegisteredClients() {
            return callBacks.Count;
        }

        private static List<RegisteredClientData> SnapshotCallBacks() {
            lock (callBacks) {
                return new List<RegisteredClientData>(callBacks);
            }
        }

        public void Disconnect(bool isMaster) {
            // With one client or none, the list is cleared. Otherwise only entries from the
            // caller's session are removed.
            if (callBacks.Count < 2) {
                lock (callBacks) {
                    callBacks.Clear();
                }
            } else {
                IReceiverCallback iCb = OperationContext.Current.GetCallbackChannel<IReceiverCallback>();
                var copy = new List<RegisteredClientData>();
                foreach (var cb in SnapshotCallBacks()) {
                    if (cb.SessionId == OperationContext.Current.SessionId) { // Mono: Callback-Proxy bei jedem Aufruf neu
                        copy.Add(cb);
                    } else if (isMaster) {
                        try {
                            cb.CallBack.OnMasterDisconnected();
                        }
                        catch (Exception) { }
                    }
                }
                lock (callBacks) {
                    foreach (var toRemove in copy) {
                        callBacks.Remove(toRemove);
                    }
                }
            }
            if (isMaster) {
                STOP = true;
                // After this, the worker's Take throws, so packages still queued are not
                // delivered.
                cts.Cancel(); // nicht erst im Finalizer: Mono führt ihn beim Beenden aus und bleibt dort hängen
            }
        }

        private void DoIt(string clientName, string target, byte[] mvbPackageArray) {
            var clients = SnapshotCallBacks();
            if (clients.Count < 1) { return; }
            var deadClients = new List<RegisteredClientData>();
            // Packages addressed to the master go only to clients[0], even when that is the
            // sender.
            if (target != null && target == MVB_MASTER_TARGET && clients.Count > 0) {
                try {
                    clients[0].CallBack.SignalNewData(mvbPackageArray);
                }
                catch (Exception) {
                    deadClients.Add(clients[0]);
                }
            } else {
                // Other packages fan out in parallel and skip the sender. With target "B", only
                // entries named B receive the package, and Break keeps later iterations from
                // starting.
                Parallel.ForEach(clients, (RegisteredClientData cb, ParallelLoopState loopstate) => {
                    try {
                        if (cb.ClientName == clientName) { return; }
                        if (target == null) {
                            cb.CallBack.SignalNewData(mvbPackageArray);
                        } else if (target != null && cb.ClientName == target) {
                            cb.CallBack.SignalNewData(mvbPackageArray);
                            loopstate.Break();
                        }
                    }
                    catch (Exception) {
                        lock (deadClients) {
                            deadClients.Add(cb);
                        }
                    }
                });
            }

            // Any client whose callback threw is unregistered here.
            lock (callBacks) {
                foreach (var deadClient in deadClients) {
                    callBacks.Remove(deadClient);
                }
            }
        }
    }
}
