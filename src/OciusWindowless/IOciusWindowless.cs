/*
 * Declares the card payment plugin contract: setup, login and logout, collecting or cancelling a
 * payment, and five events that report progress and outcome, each with its own argument type.
 */
namespace Legend.Win.DeviceHandling.Plugins.OciusWindowless
{
    public delegate void PaymentSuccessfullHandler(PaymentSuccessfullEventArgs args);
    public delegate void PaymentErrorHandler(PaymentErrorEventArgs args);
    public delegate void PaymentRefusedHandler(PaymentRefusedEventArgs args);
    public delegate void PaymentCancelledHandler(PaymentCancelledEventArgs args);
    public delegate void PaymentProgressHandler(PaymentProgressEventArgs args);

    public interface IOciusWindowless
    {
        void Initialize(string logFile,
            string ip,
            int port,
            string printerName,
            string receiptFolder,
            string receiptName);
        bool Login(string username, string password, string options);
        bool Logout();
        /// <summary>
        /// Returns nothing, so the outcome can only reach the caller through the events below.
        /// </summary>
        void CollectPayment(string merchantAccountNumber, string referenceId, decimal amount, bool refund);
        void CancelPayment();

        /// <summary>
        /// These handlers take only the args object with no sender, unlike the Paxton card event.
        /// </summary>
        event PaymentSuccessfullHandler OnPaymentSuccessfull;
        event PaymentErrorHandler OnPaymentError;
        event PaymentRefusedHandler OnPaymentRefused;
        event PaymentCancelledHandler OnPaymentCancelled;
        event PaymentProgressHandler OnPaymentProgress;

        void Close();
    }
}
