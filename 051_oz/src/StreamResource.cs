/*
 * Holds a stream and disposes it only when ownsStream is set. Dispose can run from code or from
 * the finalizer, and the disposed flag prevents repeat work.
 */
using System;

class StreamResource:zJyZ,IDisposable 
{
		protected bool disposed=false;
        protected bool ownsStream=false;
		protected OZStreamBase stream;
        
		public StreamResource()
		{
		}
		
		~StreamResource() 
		{
				Dispose();				
		}
		
		
		public virtual void Dispose() 
		{
            if (!disposed)
            {
                if (ownsStream && stream != null)
                {
                    stream.Dispose();
                    stream = null;
                }

                disposed = true;	
            }
		}
	}
