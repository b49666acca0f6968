/*
 * Event data for OnPaymentCancelled, holding one free-text message.
 */
using System;

namespace Legend.Win.DeviceHandling.Plugins.OciusWindowless
{
    public class PaymentCancelledEventArgs: EventArgs
    {
        public string Message { get; set; }
    }
}
