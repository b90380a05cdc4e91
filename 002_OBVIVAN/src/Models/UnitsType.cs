/*
 * A unit of measure for a school, with a code, a description and four nutrient ratios; each ratio
 * is a non-nullable decimal that reads as 0 until set.
 */
using System;

namespace OBVIVAN.Models
{
    public class UnitsType
    {
        public int UnitTypeID { get; set; }
        public string UnitTypeCode { get; set; }
        public string UnitTypeDesc { get; set; }
        public decimal FatUnitRatio { get; set; }
        public decimal SugarUnitRatio { get; set; }
        public decimal SodiumUnitRatio { get; set; }
        public decimal EnergyUnitRatio { get; set; }
        public int SchoolID { get; set; }
        public DateTime DLU { get; set; }
        public string ULU { get; set; }
    }
}
