/*
 * Gives subclasses a start method that runs their run method on a new thread.
 */
using System.Threading;

namespace oz.viewer.thread
{
	// * Abstract class for thread
	// *****************************
	internal abstract class OZThread
	{


		protected Thread thisTread;


        public abstract void run();

		public void start()
		{

			thisTread = new Thread(run);
			thisTread.Start();
		}




	}

}
