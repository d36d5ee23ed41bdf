/// <summary>
/// Numbers plain assignment 0 and the compound arithmetic, shift and bitwise forms 1 to 11.
/// </summary>
public enum AssignmentOperator : int
{
    Assign = 0,
    Multiply = 1,
    Divide = 2,
    Modulo = 3,
    Add = 4,
    Subtract = 5,
    ShiftLeft = 6,
    ShiftRight = 7,
    UnsignedRightShift = 8,
    And = 9,
    Or = 10,
    XOr = 11
}
