using System.Collections.Generic;

internal interface IGenericExpression
{
    /// <summary>
    /// Expression carrying a settable list of generic arguments.
    /// </summary>
    List<zbeZ> Generics { get; set; }
}
