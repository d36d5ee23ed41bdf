/*
 * Function declaration node: a name, ordered parameter names and a body statement.
 */
using System.Collections.Generic;

internal interface IFunctionDeclaration
{
    string Name { get; set; }
    List<string> Parameters { get; set; }
    zAeZ Statement { get; set; }
}
