/*
 * Set of Int32 values, seeded with any values given to the constructor.
 */
using System;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

internal class IntegerSet : Set<Int32>
{
    public IntegerSet(params Int32[] initialValues) : base(initialValues) {}
}
