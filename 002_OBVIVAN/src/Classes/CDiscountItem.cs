/*
 * Asks the operator for a new price for one order line on a currency keypad and stores it in
 * DiscountedAmount. For account sale, account order and order sessions, the price is first checked
 * against the student's account balance. A price that would overdraw the account sets
 * DiscountedAmount to -1 and shows a low-balance dialog. Cash sessions take the price unchecked. A
 * cancelled keypad or an unlisted session type leaves DiscountedAmount unchanged.
 */
using System.Windows.Forms;

namespace OBVIVAN.Classes
{
    public class CDiscountItem
    {
        #region Properties

        /// <summary>
        ///     Sets the Discounted Amount of the currently selected Order Item
        /// </summary>
        public decimal DiscountedAmount { get; set; }

        /// <summary>
        ///     Contains the discount note
        /// </summary>
        public string DiscountNote { get; set; }

        #endregion

        #region Methods

        /// <summary>
        ///     Launches the price entry screen which allows for editing the selected orders price
        /// </summary>
        public void Edit(CSession currentSession, COrderDet orderDet)
        {
            frmKeyPad keyboard = new frmKeyPad {KeyPadMode = ucKeyPad.enKeyPadMode.enCurrency, Prompt = "Please enter the New Price:"};
            if (keyboard.ShowDialog() == DialogResult.OK)
            {
                // Lets pending window messages run, such as repainting after the keypad closes,
                // before the checks and any further dialog.
                Application.DoEvents();
                switch (currentSession.SessionType)
                {
                    case CSession.EnSessionType.AccountSale:
                    case CSession.EnSessionType.AccountOrder:
                    case CSession.EnSessionType.Order:
                    {
                        // If the new amount will exceed the available account balance 
                        if ((currentSession.TotalPurchaseAmt - (orderDet.MenuItemAmt * orderDet.MenuItemQty) + keyboard.Result) >
                            currentSession.Student.AccountBalance)
                        {
                            // The check replaces the line's current total (amount times quantity)
                            // with the entered price. For example, a session total of 20.00 with a
                            // line of 3.00 x 2 and a new price of 5.00 gives 20 - 6 + 5 = 19.
                            // Against a balance of 18 that is too much, so -1 is stored instead of
                            // a price.
                            DiscountedAmount = -1;
                            var displayAvailableFunds = new frmDisplayAvailableFunds
                            {
                                ShowErrorIcons = true, ShowDailyAllocation = false,
                                Title = "LOW ACCOUNT BALANCE",
                                Prompt = "Purchase will exceed available account balance",
                                StudentName = currentSession.Student.FullNameSurnameLastWithClassCode,
                                FundsDetails =
                                    "FUNDS AVAILABLE FOR THIS STUDENT: " + currentSession.Student.AccountBalance.ToString("C")
                            };
                            displayAvailableFunds.ShowDialog();
                        }
                        else
                        {
                            DiscountedAmount = keyboard.Result;
                        }
                        break;
                    }
                    // Cash sessions have no account balance to test against.
                    case CSession.EnSessionType.CashSale:
                    case CSession.EnSessionType.CashOrder:
                        DiscountedAmount = keyboard.Result;
                        break;
                }
            }
        }
        #endregion
    }
}
