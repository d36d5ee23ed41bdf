/*
 * Holds total and free memory figures and moves them through the data streams as two longs in that
 * order, read filling the fields and write emitting them; printOut prints both between banner
 * lines.
 */
using common.io;
using oz.client.util;

internal class MemoryStatusInfo
{
	protected long totalMemory;
	protected long freeMemory;

	protected long availableMemory;

	public MemoryStatusInfo()
	{
		totalMemory = 0;
		freeMemory = 0;
		availableMemory = 0;
	}
	public void read(CJDataInputStream ins)
	{
		totalMemory = ins.readLong();
		freeMemory = ins.readLong();
	}//read

	public void write(CJDataOutputStream os)
	{
		os.writeLong(totalMemory);
		os.writeLong(freeMemory);
	}//write

	public void printOut()
	{
		zyuZ.println("++++++++++MemoryStatus Info+++++++++++");
		zyuZ.println("  totalMemory :   " + totalMemory);
		zyuZ.println(" freeMemory  :   " + freeMemory);
		zyuZ.println("++++++++++++++++++++++++++++++++++++++++");

	}
}
