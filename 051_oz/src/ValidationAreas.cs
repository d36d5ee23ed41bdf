using System;
/// <summary>
/// Collection of cell areas that belong to one DataValidation. Items are zcoZ instances kept in the
/// base list xN4bQ.
/// </summary>
internal class ValidationAreas : zkoZ
{
  protected DataValidation owner;
  public ValidationAreas(DataValidation AOwner)
  {
    this.owner = AOwner;
  }
  private zcoZ GetArea(int Index)
  {
    return (zcoZ)this.xN4bQ.get(Index);
  }
  protected DataValidation getOwner()
  {
    return this.owner;
  }
  /// <summary>
  /// Creates a zcoZ bound to this collection and returns it.
  /// </summary>
  public zcoZ Add()
  {
    return new zcoZ(this);
  }
  public override void Clear()
  {
    base.Clear();
  }
  public override void Delete(int Index)
  {
    base.Delete(Index);
  }
  public zcoZ getItems(int Index)
  {
    return this.GetArea(Index);
  }
}
