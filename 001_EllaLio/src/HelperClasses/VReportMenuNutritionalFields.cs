namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VReportMenuNutritionalEntity</summary>
	public class VReportMenuNutritionalFields
	{
		/// <summary>Creates a new ServeDt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServeDt
		{
			// ServeDt is the only date field in this class. Filtering the report by a date range
			// takes two predicates on fields read from this property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VReportMenuNutritionalFieldIndex.ServeDt);}
		}

		/// <summary>Creates a new FatAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FatAmount
		{
			// The four nutrient amount fields share one pattern, and only their index values
			// differ. A new amount column needs its own enum member before a property can be
			// added.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VReportMenuNutritionalFieldIndex.FatAmount);}
		}

		/// <summary>Creates a new SugarAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SugarAmount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VReportMenuNutritionalFieldIndex.SugarAmount);}
		}

		/// <summary>Creates a new SodiumAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SodiumAmount
		{
			// The factory is called again on each read, so aggregates applied to one returned
			// field do not affect later reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VReportMenuNutritionalFieldIndex.SodiumAmount);}
		}

		/// <summary>Creates a new FoodEnergyAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FoodEnergyAmount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VReportMenuNutritionalFieldIndex.FoodEnergyAmount);}
		}

		/// <summary>Creates a new StudentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StudentId
		{
			// StudentId, SchoolId and ParentId are all in this view. Queries can scope the report
			// by any of them without a join.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VReportMenuNutritionalFieldIndex.StudentId);}
		}

		/// <summary>Creates a new SchoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VReportMenuNutritionalFieldIndex.SchoolId);}
		}

		/// <summary>Creates a new ParentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentId
		{
			// This ParentId comes from VReportMenuNutritionalFieldIndex. Fields of the same name
			// in other classes cannot stand in for it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VReportMenuNutritionalFieldIndex.ParentId);}
		}

		/// <summary>Creates a new Status field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status
		{
			// Status is exposed as a plain field. This class does not constrain which status
			// values a predicate may compare against.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VReportMenuNutritionalFieldIndex.Status);}
		}
	}
}
