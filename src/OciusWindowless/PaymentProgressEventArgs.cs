/*
 * Event data for OnPaymentProgress, holding one free-text status message.
 */
using System;

namespace Legend.Win.DeviceHandling.Plugins.OciusWindowless
{
    public class PaymentProgressEventArgs: EventArgs
    {
        public string Message { get; set; }
    }
}
