/*
 * Pairs an integer with a string-and-integer tuple, both kept in public fields.
 */
using System;

class NodeBag
{
    public int number;
    public Tuple<string, int> references;

    public NodeBag(int _number, Tuple<string, int> _references)
    {
        number = _number;
        references = _references;
    } // constructor
}
