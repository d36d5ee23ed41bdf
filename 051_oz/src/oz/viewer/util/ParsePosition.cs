/*
 * Parse cursor with index and errorIndex, declared outside the namespace. The int constructor sets
 * errorIndex to -1, while default(ParsePosition) leaves it 0.
 */
namespace oz.viewer.util {

}

public struct ParsePosition {
	public int index;
	public int errorIndex;
	public ParsePosition(int i) {
		this.index = i;
		this.errorIndex = -1;
	}

	public int getIndex() {
		return this.index;
	}

	public void setIndex(int i) {
		this.index = i;
	}

	public void setErrorIndex(int i) {
		this.errorIndex = i;
	}

	public int getErrorIndex() {
		return this.errorIndex;
	}
}
