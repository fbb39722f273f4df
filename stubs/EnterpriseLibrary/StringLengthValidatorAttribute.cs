// Stand-in for Microsoft Enterprise Library's Validation block, which no package registry serves.
// Only what the entities use: nothing in the project runs validation, so the attribute only holds its values.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
	public enum RangeBoundaryType
	{
		Inclusive
	}

	/// <summary>
	/// The allowed length of a string property.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class StringLengthValidatorAttribute : Attribute
	{
		public StringLengthValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
		{
			this.LowerBound = lowerBound;
			this.LowerBoundType = lowerBoundType;
			this.UpperBound = upperBound;
			this.UpperBoundType = upperBoundType;
		}

		public int LowerBound { get; private set; }
		public RangeBoundaryType LowerBoundType { get; private set; }
		public int UpperBound { get; private set; }
		public RangeBoundaryType UpperBoundType { get; private set; }
		public string MessageTemplate { get; set; }
	}
}
