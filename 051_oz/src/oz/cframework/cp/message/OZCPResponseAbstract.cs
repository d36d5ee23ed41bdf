/*
 * Base for response messages. Its read and write pass the envelope through env, and its helpers
 * move byte blocks between message streams, files and a local cache. Blocks are an int length
 * followed by the bytes. writeStream produces such a block, and readStream, readBArray_S and
 * readBArray2 consume one, unzipping it when the caller says it is compressed. readBArray2 can
 * also copy the block into a cache file and put it after bytes already cached.
 */
using System;
using System.IO;
using common.io;
using common.io.Zip;

namespace oz.cframework.cp.message
{
	/// <summary>
	/// OZCPResponseAbstract
	/// </summary>
	class OZCPResponseAbstract : OZCPMessageAbstract
	{
		/// <summary>
		/// Message Reading 
		/// </summary>
		public virtual void read(CJDataInputStream ins)
		{
			env.read(ins);
		}

		/// <summary>	
		/// 메시지 쓰기
		/// </summary>
		public virtual void write(CJDataOutputStream os) 
		{
			env.write(os);
		}
		
		/// <summary>
		/// Reads ins to its end first, then writes the length after skipping ignoreLength bytes,
		/// followed by those bytes. With 10 bytes and ignoreLength 4 it writes 6 and then bytes 4
		/// to 9. A null stream or one no longer than ignoreLength writes only 0.
		/// </summary>
		protected void writeStream(CJDataOutputStream os, java.io.InputStream ins, int ignoreLength)
		{
			if(ins == null) 
			{
				os.writeInt(0);
				return;
			}
			
			OffsetByteArrayOutputStream outStream = new OffsetByteArrayOutputStream();
			
			byte[] b = new byte[1024];
			int i;
			
			while( (i = ins.read(b)) >= 0 ) 
			{
				outStream.write(b, 0, i);
			}
			
			if(outStream.size() <= ignoreLength) 
			{
				os.writeInt(0);
			} 
			else 
			{
				os.writeInt(outStream.size() - ignoreLength);
				outStream.writeTo(os, ignoreLength);
			}
			ins.close();
		}
		

		/// <summary>
		/// Saves the raw bytes from the channel into the file as they arrive, without decompressing
		/// them, until a read returns 0 or less. Errors during copying are swallowed. The file is
		/// closed in every case.
		/// </summary>
		public void writeZIPFile(CJDataInputStream _channel, string _fileName){				
			java.io.OutputStream os=null;		
			const int _BUF=1024;
			
			try{			
				os = new common.io.file.OZFileOutputStream(_fileName);
			}catch(Exception ex){
				throw new OZException(ex, "Couldn't open source _file: " + StringUtil.getMessage(ex));
			}
				      		
			byte[] bufBytes=new byte[_BUF];
			int read=-1;
			
			try{
				while((read=_channel.read(bufBytes))>0){
					os.write(bufBytes, 0, read);
				}
			}catch(Exception){
			}finally{
				if(os!=null){
					try{
						os.close();
					}catch(Exception){}
				}		
			} // End of Try-Catch-Finally.		
		}
		
		/// <summary>
		/// Sizes the buffer from the file length, reads the file into it, and returns the
		/// gzip-decompressed result. A missing file or a failed read is reported as OZException.
		/// </summary>
		public static byte[] readZIPFile(string _file){
			java.io.File _f = new common.io.file.OZFile(_file);
			if(!_f.exists()) {
				throw new OZException(_file + " is not found");
			}
			java.io.InputStream _fin= null;
			try{
				_fin = new common.io.file.OZFileInputStream(_file);
				
				int _size = (int)_f.length();
				byte[] _org = new byte[_size];
				
				try{
					_fin.read(_org); 
				}catch(Exception){
					throw new OZException("this compress format of the _file is not supported (read)");
				}
				
				byte[] res = common.io.Zip.GZip.decompress(_org); 

				if(res == null) {
					throw new OZException("this compress format of the _file is not supported (unzip)");				
				}
				return res;
				
			}catch(FileNotFoundException){
				throw new OZException(_file + " is not found");
			} finally {
				try{
                    if (_fin != null) _fin.close();
				}catch(Exception){} 
			} // End of Try-Catch-Finally2.
		}			
				
		/// <summary>
		///  Reads a length-prefixed byte block from the stream and returns it as a stream.
		/// </summary>
		public static common.io.CJDataInputStream readStream(common.io.CJDataInputStream ins, bool isCom) 
		{
			int length = ins.readInt();
			if(length < 1) 
			{
				return null;

			}
			
			byte[] b = new byte[length];
			
			int read = 0;
			while( read < length) 
			{
				read += ins.read(b, read, length - read);
			}

			if(isCom) 
			{
				CGZipInputStream comIns = new CGZipInputStream(new MemoryStream(b, 0, length));
				java.io.ByteArrayOutputStream _byte=new java.io.ByteArrayOutputStream();
				try{
					// begin and end bracket the reads from CGZipInputStream; end runs in the
					// finally block even when reading fails.
					comIns.begin();
					
					int _BufferSize = 2048;
					byte[] bufBytes=new byte[_BufferSize];
	
					int nBytesRead=0;
					
					while((nBytesRead=comIns.Read(bufBytes, 0, _BufferSize))>0){
						_byte.write(bufBytes, 0, nBytesRead); 
			  	    } // End of while.
			  	    
					_byte.flush();
					
					return new common.io.CJDataInputStream(_byte.toByteArray());
				   			  	    
				}finally{ 
					try{
						comIns.end();
						comIns.Close(); 
						comIns=null;
						_byte.close();
						_byte=null;
					}catch(Exception){
						; 
					}
				}
			}
			else 
			{
				return new common.io.CJDataInputStream(b);
			}
		}
		
		public common.io.CJDataInputStream readBArray(common.io.CJDataInputStream _s, bool _isCom){
			int _length = _s.readInt();
			return readBArray_S(_s, _length, _isCom);
		}
		
		public static common.io.CJDataInputStream readBArray_S(
			common.io.CJDataInputStream _s,
			int _len,
			bool _isCom){
				
			if(_len < 1) {
				return null;
						
			}
			byte[] temp=new byte[_len];
			
			int _read=0;
			int _nBytesRead=0;
			int _BufferSize=1024;
			
			try{
				int _tValue=0;
				
				// The last chunk is cut to what remains, so a 2500-byte block is read as 1024,
				// 1024 and 452 bytes. Read errors are swallowed, leaving the rest of the buffer
				// zero.
				while(_tValue < _len){
					if(_len-_read < 1024){
						_BufferSize=_len-_read;
					} // End of if.
					
					_nBytesRead= _s.read(temp, _read, _BufferSize);
					_read += _nBytesRead;
					_tValue += _nBytesRead;

				} // End of while.
			}catch(Exception){}
			
			try{
				if(_isCom){
					java.io.ByteArrayInputStream comIn= null;
					byte[] _decompressed=null;
					_decompressed = common.io.Zip.GZip.decompress(temp);
					
					if(_decompressed != null)
						comIn= new java.io.ByteArrayInputStream(_decompressed);
						
					return new common.io.CJDataInputStream((java.io.InputStream)(comIn));						   
						 
				}
				else{
				
					return new common.io.CJDataInputStream(
					(java.io.InputStream)new java.io.ByteArrayInputStream((byte[])temp));
					           				  	    
				}
			}finally{ 
				temp=null;		
			} // End of Try-Catch-Finally.
		}
		
		/// <summary>
		/// Reads a block and mirrors it into the cache file named by strLoaclCacheKey. If
		/// nNeedReadOffset is nonzero and equals the cached file's length, the cached bytes fill
		/// the front of the buffer and the received bytes follow them. Otherwise the offset is
		/// reset to 0 and the block is read alone.
		/// </summary>
		public common.io.CJDataInputStream readBArray2(
			common.io.CJDataInputStream _s,
			bool _isCom,
			string strLoaclCacheKey,
			int nNeedReadOffset,
			long modifiedTime){
				
			int _length = _s.readInt();
			
			byte[] temp=null;
						
			// A zero length gives an empty stream and skips the cache entirely.
			if(_length == 0) {
				temp = new byte[0];
				return new common.io.CJDataInputStream((java.io.InputStream)new java.io.ByteArrayInputStream((byte[])temp));													
			}
			
			common.io.cache.CCacheFile _file = new common.io.cache.CCacheFile();
			
			try{		
				var isReadingCache = false;
				
				if(_file.open(strLoaclCacheKey, "r")) {
					if(nNeedReadOffset != 0 && nNeedReadOffset == _file.getLength()) {
						temp = new byte[_length + nNeedReadOffset];
						_file.read(temp, nNeedReadOffset);					
					}else {
						nNeedReadOffset = 0;
					}					
						
					// modifiedTime is in milliseconds and the cache stores seconds, so 1500000
					// becomes 1500.
					var modifiedTimeInSeconds = modifiedTime / 1000;
						_file.setModifiedTime(modifiedTimeInSeconds);
					_file.close();
											
					isReadingCache = _file.open(strLoaclCacheKey, "rw");
				}else if(_file.open(strLoaclCacheKey, "rw")) {
					nNeedReadOffset = 0;
					
					var modifiedTimeInSeconds = modifiedTime / 1000;
						_file.setModifiedTime(modifiedTimeInSeconds);
					_file.close();
					
					isReadingCache = _file.open(strLoaclCacheKey, "rw");
				}else if(nNeedReadOffset > 0) {
					temp = new byte[_length];
					
					int _read=0;
					int _nBytesRead=0;
					int _BufferSize=1024;
					
					try{
						int _tValue=0;
						
						while(_tValue < _length){
							if(_length-_read < 1024){
								_BufferSize=_length-_read;
							} // End of if.
							
							_nBytesRead= _s.read(temp, _read, _BufferSize);
							_read += _nBytesRead;
							_tValue += _nBytesRead;

						} // End of while.
					}catch(Exception){}
					
					throw new OZException("Repository item cache error");
				}
				
				// Starting from offset 0, the cache file is truncated so it will hold only this
				// block.
				if(nNeedReadOffset == 0) {
					temp=new byte[_length];
					
					if(isReadingCache){
						_file.setLength(0);
					}
				}
				
				if(isReadingCache) {
				    // Positions the cache file after the kept prefix so each chunk is written
				    // where it sits in temp.
				    _file.seek(nNeedReadOffset, 0);
				}
				
				int _read2=0;
				int _nBytesRead2=0;
				int _BufferSize2=256;
				
				try{
					int _tValue2=0;
					
					while(_tValue2 < _length){
						if(_length-_read2 < 256){
							_BufferSize2=_length-_read2;
						} // End of if.
						
						_nBytesRead2= _s.read(temp, _read2 + nNeedReadOffset, _BufferSize2);
						if(isReadingCache){
							_file.write(temp, nNeedReadOffset + _read2, _nBytesRead2);
						}
						_read2 += _nBytesRead2;
						_tValue2 += _nBytesRead2;

					} // End of while.
					
					if(isReadingCache) {
						String sCachePath=_file.GetFilePath();
						if(StringUtil.length(sCachePath) != 0) {								
						   _file.remove();
						}
						_file.close();
					}
				}catch(Exception){}
			
				// Decompression runs over the whole buffer, including any cached prefix, so prefix
				// and new bytes must together form one gzip stream.
				if(_isCom){
					CGZipInputStream comIn= null;					
					comIn = new CGZipInputStream(new System.IO.MemoryStream(temp, 0, temp.Length));
					
					java.io.ByteArrayOutputStream _byte=new java.io.ByteArrayOutputStream();
					try{ 
						comIn.begin();
						int _BufferSize10=2048;
						byte[] bufBytes10=new byte[_BufferSize10];
			  			int nBytesRead10=0;
			  			while((nBytesRead10=comIn.Read(bufBytes10, 0, _BufferSize10))>0){
			  				_byte.write(bufBytes10, 0, nBytesRead10);
			  	    	}
						  _byte.flush();
						return new common.io.CJDataInputStream(_byte.toByteArray());
					}finally{ 
						try{
							comIn.end();
							comIn.Close();
							comIn=null;
							_byte.close();
							_byte=null;
						}catch(Exception){ ; }
					}
				}else{
					return new common.io.CJDataInputStream((java.io.InputStream)new java.io.ByteArrayInputStream((byte[])temp));							
				}
			}finally{
				if(_file != null) {
					_file.close();
				}
			}
		}
	}
}
