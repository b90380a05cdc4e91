/*
 * Defines one meal period of a school by name, optional start and end times, and flags for
 * ordering and active use.
 */
using System;

namespace OBVIVAN.Models
{
    public class MealPeriod
    {
        public int MealPeriodID { get; set; }
        public string MealPeriodName { get; set; }
        /// <summary>
        /// Both bounds are nullable, so a period can lack a start or an end.
        /// </summary>
        public Nullable<System.DateTime> MealPeriodStartTime { get; set; }
        public Nullable<System.DateTime> MealPeriodEndTime { get; set; }
        public bool CanOrder { get; set; }
        public bool IsActive { get; set; }
        public int SchoolID { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }
    }
}
