/*
 * Stores one setting under ConfigKey with a text value and optional number, currency and date
 * values, any of which may be absent.
 */
using System;

namespace OBVIVAN.Models
{
    public class Config
    {
        public int ConfigID { get; set; }
        public string ConfigKey { get; set; }
        public string ConfigValueText { get; set; }
        public Nullable<decimal> ConfigValueNum { get; set; }
        public Nullable<decimal> ConfigValueCurrency { get; set; }
        public Nullable<System.DateTime> ConfigValueDT { get; set; }
    }
}
