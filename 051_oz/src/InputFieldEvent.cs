/// <summary>
/// A fill-in field event handed to the report view: a button submit (button, template, button
/// type, protocol and target address) or a radio click (group name, page and index).
/// </summary>
internal class InputFieldEvent
{
    /// <summary>Button type; only type 1 submits.</summary>
    public int xt2bQ;
    /// <summary>Protocol the inputs are sent with.</summary>
    public int xu2bQ;
    /// <summary>Radio group name, page and index of the clicked radio.</summary>
    public string xv2bQ;
    public int xw2bQ;
    public int xx2bQ;
    public OZReportTemplate xy2bQ;
    public ButtonComponent xz2bQ;
    /// <summary>Address the inputs go to.</summary>
    public string xqlbQ;

    /// <summary>
    /// A click on the radio button index of the group named groupName (the groupIndex-th group of
    /// that name) in template.
    /// </summary>
    public InputFieldEvent(string groupName, int groupIndex, int index, OZReportTemplate template)
    {
        xv2bQ = groupName;
        xw2bQ = groupIndex;
        xx2bQ = index;
        xy2bQ = template;
    }

    public InputFieldEvent(ButtonComponent button, OZReportTemplate template, int type, int method, string resource)
    {
        xz2bQ = button;
        xy2bQ = template;
        xt2bQ = type;
        xu2bQ = method;
        xqlbQ = resource;
    }
}
