/// <summary>
/// Declares an empty type that StorageList returns from its item lookup.
/// </summary>
class StorageItem
{
}
