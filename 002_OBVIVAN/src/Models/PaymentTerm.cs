/*
 * Entity class pairing a payment-terms ID with its description.
 */
namespace OBVIVAN.Models
{
    public class PaymentTerm
    {
        public int PaymentTermsID { get; set; }
        public string PaymentTermsDesc { get; set; }
    }
}
