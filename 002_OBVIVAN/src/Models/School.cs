/*
 * Holds settings and contacts for one school: address, school and canteen contacts, ordering
 * switches and window, and fee and price adjustment amounts. It has no behaviour or navigation
 * properties. The models here refer to a school through int SchoolID fields.
 */
using System;

namespace OBVIVAN.Models
{
    public class School
    {
        public int SchoolID { get; set; }
        public string MMIdentity { get; set; }
        public string SchoolName { get; set; }
        /// <summary>
        /// The logo as a byte array, null until set.
        /// </summary>
        public byte[] SchoolLogo { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        /// <summary>
        /// PostCode is a nullable int, so a leading zero cannot be kept here.
        /// </summary>
        public Nullable<int> PostCode { get; set; }
        public string State { get; set; }
        public string SchoolContactName { get; set; }
        public string SchoolContactPhone { get; set; }
        public string SchoolContactFax { get; set; }
        public string SchoolContactEmail { get; set; }
        public string CanteenContactName { get; set; }
        public string CanteenContactPhone { get; set; }
        public string CanteenContactFax { get; set; }
        public string CanteenContactEmail { get; set; }
        public string CanteenRules { get; set; }
        public bool AllowOrdersPastEndOfTerm { get; set; }
        public bool SchoolParkPreorders { get; set; }
        public bool AllowOrders { get; set; }
        public DateTime DLU { get; set; }
        public string ULU { get; set; }
        public Nullable<DateTime> StartOrdersDT { get; set; }
        public Nullable<DateTime> StopOrdersDT { get; set; }
        /// <summary>
        /// OrderCutoffTime is a full DateTime, so it carries a date part as well as the time of
        /// day.
        /// </summary>
        public Nullable<DateTime> OrderCutoffTime { get; set; }
        public DateTime LastStudentUpdateDT { get; set; }
        public decimal AcctAdjFee { get; set; }
        public decimal CashAdjFee { get; set; }
        public decimal MenuPriceAdj { get; set; }
        public string MySchoolText { get; set; }
        /// <summary>
        /// AccFeePerTerm is nullable, while the other fee amounts are decimals that default to 0.
        /// </summary>
        public Nullable<decimal> AccFeePerTerm { get; set; }
    }
}
