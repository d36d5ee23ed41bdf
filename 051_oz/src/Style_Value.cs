/// <summary>
/// Abstract base for style values, tagged with one of the S* type codes when constructed;
/// getString_stringify returns the subclass's stringify result unless it is overridden.
/// </summary>
internal abstract class Style_Value {
	public const int SNONE = 0;
	public const int SNUM = SNONE + 1;
	public const int SMEASURE = SNUM + 1;
	public const int SCOLOR = SMEASURE + 1;
	public const int SRBG = SCOLOR + 1;
	public const int SSTRING = SRBG + 1;
	private int type; 	// ATTRTYPE
	public abstract string stringify();
	public abstract string getString();

	public Style_Value(int type) {
		this.type = type;
	}
	public int getType() {
		return type;
	}
	public virtual string getString_stringify() {
		return stringify();

	}
}
