/// <summary>
/// Maps a type number to a report data module: 1 gives zwgZ, 2 gives zKgZ, 3 gives zHgZ, and any
/// other number also gives zwgZ.
/// </summary>
internal class HCDataModuleFactory
{
    public static ReportDataModule GetInstance(int type)
    {
        switch (type)
        {
            case 1 :
                {
                    return new zwgZ();
                }

            case 2 :
                {
                    return new zKgZ();
                }

            case 3 :
                {
                    return new zHgZ();
                }

            default:
                {
                    return new zwgZ();
                }
        }

    }

    public HCDataModuleFactory()
    {
    }
}
