
/// <summary>
/// A list of bool values that adds nothing to OZList and only passes each constructor's arguments
/// to the matching base constructor.
/// </summary>
internal class BoolArrayList : OZList<bool> {
    public BoolArrayList() : base(0) {
    }

    public BoolArrayList(bool [] initialArray) : base(initialArray) {}
    public BoolArrayList(BoolArrayList source): base(source) {}

    public BoolArrayList(int initialSize): base(initialSize) {
    }

    public BoolArrayList(int initialSize, bool defaultValue): base(initialSize, defaultValue) {
    }
} // end class
