// Stand-in for the card payment driver library and the payment terminal service it talks to, which
// these machines lack; the host program's installation provides the real library.

using System;

namespace Legend.Win.DeviceHandling.Plugins.OciusWindowless
{
    public class OciusWindowlessStandIn : IOciusWindowless
    {
        private bool initialized;
        private bool loggedIn;

        public event PaymentSuccessfullHandler OnPaymentSuccessfull;
        public event PaymentErrorHandler OnPaymentError;
        public event PaymentRefusedHandler OnPaymentRefused;
        public event PaymentCancelledHandler OnPaymentCancelled;
        public event PaymentProgressHandler OnPaymentProgress;

        // The settings belong to the real service and are not used here.
        public void Initialize(string logFile, string ip, int port, string printerName, string receiptFolder, string receiptName)
        {
            initialized = true;
        }

        public bool Login(string username, string password, string options)
        {
            if (!initialized || string.IsNullOrEmpty(username))
            {
                return false;
            }

            loggedIn = true;
            return true;
        }

        public bool Logout()
        {
            var wasLoggedIn = loggedIn;
            loggedIn = false;
            return wasLoggedIn;
        }

        public void CollectPayment(string merchantAccountNumber, string referenceId, decimal amount, bool refund)
        {
            if (!loggedIn)
            {
                OnPaymentError?.Invoke(new PaymentErrorEventArgs { Error = "Not logged in" });
                return;
            }

            if (amount <= 0)
            {
                OnPaymentRefused?.Invoke(new PaymentRefusedEventArgs { Amount = amount, RefusedMessage = "Amount must be above zero" });
                return;
            }

            OnPaymentProgress?.Invoke(new PaymentProgressEventArgs { Message = (refund ? "Refund " : "Sale ") + amount + " for " + referenceId });
            OnPaymentSuccessfull?.Invoke(new PaymentSuccessfullEventArgs { Amount = amount, TranId = referenceId, TranDate = DateTime.Now });
        }

        public void CancelPayment()
        {
            OnPaymentCancelled?.Invoke(new PaymentCancelledEventArgs { Message = "Payment cancelled" });
        }

        public void Close()
        {
            loggedIn = false;
        }
    }
}
