internal interface IForStatement
{
    /// <summary>
    /// For-loop node exposing its initialisation statement and its body statement.
    /// </summary>
    zAeZ InitialisationStatement { get; set; }
    zAeZ Statement { get; set; }
}
