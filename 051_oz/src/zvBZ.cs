/// <summary>
/// Holds the spinner it was built with and hands the same one back.
/// </summary>
internal class zvBZ{private z7BZ spinner;public zvBZ(z7BZ spiner){spinner=spiner;}public z7BZ XYscq(){
return spinner;}
/// <summary>The spinner's text field: the spinner itself.</summary>
public z7BZ getTextField(){
return spinner;}}
