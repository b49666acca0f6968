/*
 * Event data for OnPaymentRefused. It holds the same transaction fields as the success args plus
 * RefusedMessage, but it does not derive from that class, so the two share no code.
 */
using System;

namespace Legend.Win.DeviceHandling.Plugins.OciusWindowless
{
    public class PaymentRefusedEventArgs : EventArgs
    {
        public int Status { get; set; }
        public decimal Amount { get; set; }
        public string ExpiryDate { get; set; }
        public string IssueNo { get; set; }
        public string CardStartDate { get; set; }
        public DateTime TranDate { get; set; }
        public string AuthCode { get; set; }
        public string CaptureMethod { get; set; }
        public string CustomerVerificationMethod { get; set; }
        public string TerminalId { get; set; }
        public string TranId { get; set; }
        public string CardScheme { get; set; }
        public string RefusedMessage { get; set; }
    }
}
