using System;
/// <summary>
/// Collection of cell areas that belong to one DataValidation. Items are ValidationArea instances kept in the
/// base list xN4bQ.
/// </summary>
internal class ValidationAreas : zkoZ
{
  protected DataValidation owner;
  public ValidationAreas(DataValidation AOwner)
  {
    this.owner = AOwner;
  }
  private ValidationArea GetArea(int Index)
  {
    return (ValidationArea)this.xN4bQ.get(Index);
  }
  protected DataValidation getOwner()
  {
    return this.owner;
  }
  /// <summary>
  /// Creates a ValidationArea bound to this collection and returns it.
  /// </summary>
  public ValidationArea Add()
  {
    return new ValidationArea(this);
  }
  public override void Clear()
  {
    base.Clear();
  }
  public override void Delete(int Index)
  {
    base.Delete(Index);
  }
  public ValidationArea getItems(int Index)
  {
    return this.GetArea(Index);
  }
}
