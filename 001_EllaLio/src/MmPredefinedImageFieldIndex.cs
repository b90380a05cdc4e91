///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated from the entity metadata in HelperClasses/FieldInfoProviderCore*.cs
// and the relations the other generated classes name.
//////////////////////////////////////////////////////////////
using System;

namespace EllaLio
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: MmPredefinedImage.</summary>
	public enum MmPredefinedImageFieldIndex
	{
		///<summary>PredefinedImageId. </summary>
		PredefinedImageId,
		///<summary>ImageType. </summary>
		ImageType,
		///<summary>ImagePath. </summary>
		ImagePath,
		///<summary>ImageDesc. </summary>
		ImageDesc,
		/// <summary></summary>
		AmountOfFields
	}
}
