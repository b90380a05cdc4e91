/*
 * Holds the due, tendered and change amounts as shared static fields.
 */
using System;

namespace OBVIVAN
{
	public sealed class CLastTransaction
	{
		public static Decimal dueAmt;
		public static Decimal tenderedAmt;
		public static Decimal changeAmt;
		
	}
}
