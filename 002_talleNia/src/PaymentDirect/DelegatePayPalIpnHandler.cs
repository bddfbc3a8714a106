/*
 * Handler type that receives a sender and IPN progress event arguments.
 */
using talleNia.Args;

namespace talleNia.PaymentDirect
{
    public delegate void IpnSyncHandler(object o, IpnProgressEventArgs e);
}
