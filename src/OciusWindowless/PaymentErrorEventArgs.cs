/*
 * Event data for OnPaymentError, holding the error as plain text.
 */
using System;

namespace Legend.Win.DeviceHandling.Plugins.OciusWindowless
{
    public class PaymentErrorEventArgs: EventArgs
    {
        public string Error { get; set; }
    }
}
