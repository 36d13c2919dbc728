/*
 * Pairs one MVB package byte array with a receiver callback, both set by the constructor.
 */
namespace GALRAVIO.MVB_WCF_Gateway
{
    public class SendInThreadCollection
    {
        public byte[] mvbPackageArray;
        public IReceiverCallback callback;
        public SendInThreadCollection(byte[] mvbPackageArray, IReceiverCallback callback)
        {
            this.mvbPackageArray = mvbPackageArray;
            this.callback = callback;
        }
    }
}
