/*
 * Shows the payment type selection form and returns the PaymentType it reports. Cancel and Unknown
 * are values of the enum alongside the payment kinds.
 */
using OBVIVAN.Forms;

namespace OBVIVAN.Classes
{
    public static class CPaymentType
    {
        public static PaymentType GetPaymentType()
        {
            
			frmPaymentTypeSelect frmTypeSelect = new frmPaymentTypeSelect();
            return frmTypeSelect.ShowForm();
        }

        public enum PaymentType
        {
            Account,
            Cash,
            Eftpos,
            CCard,
            Voucher,
            Cancel,
			EftposRfd,
			Unknown

		}
	}
}
