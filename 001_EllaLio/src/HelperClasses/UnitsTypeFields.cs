///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity UnitsTypeEntity</summary>
	public partial class UnitsTypeFields
	{
		/// <summary>Creates a new UnitsTypeEntity.UnitTypeId field instance</summary>
		public static EntityField2 UnitTypeId
		{
			// Each read returns a new field object, so settings applied to one copy stay local to
			// it.
			get { return (EntityField2)EntityFieldFactory.Create(UnitsTypeFieldIndex.UnitTypeId);}
		}

		/// <summary>Creates a new UnitsTypeEntity.UnitTypeCode field instance</summary>
		public static EntityField2 UnitTypeCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(UnitsTypeFieldIndex.UnitTypeCode);}
		}

		/// <summary>Creates a new UnitsTypeEntity.UnitTypeDesc field instance</summary>
		public static EntityField2 UnitTypeDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(UnitsTypeFieldIndex.UnitTypeDesc);}
		}

		/// <summary>Creates a new UnitsTypeEntity.FatUnitRatio field instance</summary>
		public static EntityField2 FatUnitRatio
		{
			// The four ratio fields are separate columns. A calculation needing more than one
			// ratio must select or fetch each of them.
			get { return (EntityField2)EntityFieldFactory.Create(UnitsTypeFieldIndex.FatUnitRatio);}
		}

		/// <summary>Creates a new UnitsTypeEntity.SugarUnitRatio field instance</summary>
		public static EntityField2 SugarUnitRatio
		{
			get { return (EntityField2)EntityFieldFactory.Create(UnitsTypeFieldIndex.SugarUnitRatio);}
		}

		/// <summary>Creates a new UnitsTypeEntity.SodiumUnitRatio field instance</summary>
		public static EntityField2 SodiumUnitRatio
		{
			get { return (EntityField2)EntityFieldFactory.Create(UnitsTypeFieldIndex.SodiumUnitRatio);}
		}

		/// <summary>Creates a new UnitsTypeEntity.EnergyUnitRatio field instance</summary>
		public static EntityField2 EnergyUnitRatio
		{
			get { return (EntityField2)EntityFieldFactory.Create(UnitsTypeFieldIndex.EnergyUnitRatio);}
		}

		/// <summary>Creates a new UnitsTypeEntity.SchoolId field instance</summary>
		public static EntityField2 SchoolId
		{
			// Rows carry a SchoolId. A lookup without a filter on this field returns unit types
			// for every school.
			get { return (EntityField2)EntityFieldFactory.Create(UnitsTypeFieldIndex.SchoolId);}
		}

		/// <summary>Creates a new UnitsTypeEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(UnitsTypeFieldIndex.Dlu);}
		}

		/// <summary>Creates a new UnitsTypeEntity.Ulu field instance</summary>
		public static EntityField2 Ulu
		{
			get { return (EntityField2)EntityFieldFactory.Create(UnitsTypeFieldIndex.Ulu);}
		}
	}
}
