/// <summary>
/// Holds the spinner it was built with and hands the same one back.
/// </summary>
internal class SpinnerDefaultEditor{private UISpinner spinner;public SpinnerDefaultEditor(UISpinner spiner){spinner=spiner;}public UISpinner XYscq(){
return spinner;}
/// <summary>The spinner's text field: the spinner itself.</summary>
public UISpinner getTextField(){
return spinner;}}
