/*
 * Maps a type number to a data module: 1 and 17 give zSgZ, 2 gives z3gZ, 3 gives a FileDataModule
 * with no file, and 18 or any unknown number gives zSgZ.
 */
using OZWPFViewer_Lib;

internal class DataModuleFactory
{
    public static DataModuleBase GetInstance(int type)
    {
        switch (type)
        {
            case 17 :
            case 1 :
                {
                    return new zSgZ();
                }

            case 2 :
                {
                    return new z3gZ();
                }

            case 3 :
                {
                    return new FileDataModule();
                }

            // An empty name makes the module generate a spool file name and open a writer on it.
            case 19 :
                {
                    return new FileDataModule("");
                }

            case 18 :
            default:
                {
                    return new zSgZ();
                }
        }

    }

    public DataModuleFactory()
    {
    }
}
