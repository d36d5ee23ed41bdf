/// <summary>
/// Averages a field of an OZGroupedDataSet, either over the whole set at once or by accumulating
/// each group's sum and count across doJobTotal calls.
/// </summary>
internal class zjxZ : AggregateJob
{
	private double result;

	/// <summary>
	/// Slot 0 holds the running sum and slot 1 the running count.
	/// </summary>
	private zWuZ sumAndCount = new zWuZ();

	public zjxZ()
	{
		result = 0.0;
		// Both slots are seeded so set(0) and set(1) have entries to overwrite.
		sumAndCount.add(0.0);
		sumAndCount.add(0.0);
	}

	public override double getResult()
	{
		return result;
	}

	public override void doJobSummary(OZGroupedDataSet dset, int fidx, int distinctField, int conditionField, bool bIgnoreError)
	{
		result = dset.getTotalSetAvg(fidx, distinctField, conditionField, bIgnoreError);
	}

	public override void doJobTotal(OZGroupedDataSet dset, int gds, int fidx, int distinctField, int conditionField, bool bIgnoreError)
	{
		zWuZ groupTotals = dset.getTotalAvg(gds, fidx, distinctField, conditionField, bIgnoreError);
		sumAndCount.set(0, sumAndCount.get(0) + groupTotals.GetAt(0));
		sumAndCount.set(1, sumAndCount.get(1) + groupTotals.GetAt(1));
		// A zero sum yields 0.0 without dividing. Groups (10,4) and (6,2) give 16/6 ≈ 2.67.
		result = ((sumAndCount.get(0) == 0.0) ? 0.0 : (sumAndCount.get(0) / sumAndCount.get(1)));
	}
}
