/*
 * Deserializes a data-module response from a CJDataInputStream. After the base class reads its
 * part, an int type code decides which fields follow and how the payload reaches a data module
 * created by DataModuleFactory. Depending on the case, the payload arrives as one GZip blob, as
 * length-prefixed GZip blocks through GZIPBlockedInputStream, uncompressed, or through readBArray2
 * with a file path and length. For some module types, bytes left after the module's own Read are
 * buffered into pTmp. write emits nothing, and _printOut traces only the compression flag.
 */
using System;
using System.Linq;
using System.Text;
using java.io;
using common.io;
using common.io.Zip;
using RuntimeUtil = zyuZ;
using IDataModule = DataModuleBase;
using IParameters = ParameterList;

namespace oz.cframework.cp.message
{
    class FrameworkResponseDataModule : OZCPResponseAbstract
    {
        public const String FILENAME_TEMPLATE = "dataXXXXXX";
        protected IDataModule dataModule = null;
        protected bool compress = false;
        protected IParameters paramss = null;
        protected int type;
        protected int dmType;
        protected int fetchMode;
        protected int dmVersion;
        protected long modifiedTime;
        /// <summary>
        /// Set only for types 380/383 with fetch mode 17 and a module type other than 1; otherwise
        /// it stays null.
        /// </summary>
        public common.io.CJDataInputStream pTmp = null;	// cached data of datamodule

        public FrameworkResponseDataModule()
        {
		    setClassName("oz.framework.cp.message.FrameworkResponseDataModule");
		    // Millisecond is only the 0 to 999 part of the current second, so this gives 0 to
		    // 999000 (250 ms gives 250000); case 384 overwrites it from the stream.
		    modifiedTime = System.DateTime.Now.Millisecond*1000;
        }

        public void    setDataModule(IDataModule dm) { dataModule = dm; }
        public IDataModule    getDataModule() { return dataModule; }
        public void    setCompress(bool v) { compress = v; }
        public bool    isCompress() { return compress; }
        public IParameters getParameters() { return paramss; }
        public void	setParameters(IParameters ps) { paramss = ps; }
        public void setType(int s) { type = s; }
        public int getType() { return type; }
        public int getFetchMode() { return fetchMode; }
        public void setFetchMode(int s) { fetchMode = s; }
        public void setDMType(int s) { dmType = s;}
        public int getDMType() { return dmType;}
        public void setDMVersion(int s) { dmVersion = s;}
        public int getDMVersion() { return dmVersion;}
        public long getModifiedTime() { return modifiedTime; }
        public void setModifiedTime(long s) { modifiedTime = s; }

        public override void read(common.io.CJDataInputStream s)
        {
            base.read(s);

            // Every later field depends on this code; codes not listed in the switch read nothing
            // further.
            int reqType = s.readInt();
            setType(reqType);
            switch(type)
            {
                case 380:
                case 383:
                    compress = s.readBoolean();
                    dmType = s.readInt();
                    fetchMode = s.readInt();
                    // Only fetch mode 17 carries a payload; any other mode stops after the flag
                    // and the two ints.
                    if(fetchMode == 17)
                    {
                        int dmT = getDMType();
                        dataModule = DataModuleFactory.GetInstance(dmT);

                        if(compress)
                        {
					        // Module type 1: the whole rest of the stream is one GZip blob. It is
					        // read into memory until read returns 0 or less, any read exception
					        // silently ends the loop, and the blob is then decompressed in one
					        // piece.
					        if(dmT == 1) 
					        {
						    	java.io.ByteArrayOutputStream bos = new java.io.ByteArrayOutputStream();
						    	byte[] buf = new byte[1024];
						    	int offset = -1;
						    	try 
						    	{
						    		while( (offset = s.read(buf, 0, 1024)) > 0)
						    			bos.write(buf, 0, offset);
						    	} 
						    	catch ( Exception e ) 
						    	{
						    	}
						    	java.io.ByteArrayInputStream bis = null;
						    	try
						    	{
							    	byte[] td = common.io.Zip.GZip.decompress( bos.toByteArray() );
							    	if ( td != null )
						    			bis = new java.io.ByteArrayInputStream(td);
						    	}
								catch ( Exception e )
								{
									// A decompression failure surfaces as OZCPException; the
									// finally still closes bos.
									throw new OZCPException( e );
								}	// catch(Exception e)
								finally
								{
									bos.close();
								}

						    	CJDataInputStream dis = new CJDataInputStream(bis);
						    	dataModule.Read(dis);
						    	if(dis != null)
						    	{
						    		dis.close();
						    		dis = null;
						    	}

						    	break;
					        }
					        else
					        {
						    	// Other module types: the payload is a series of 4-byte
						    	// length-prefixed GZip blocks, decompressed one block at a time as
						    	// dataModule.Read pulls bytes.
						    	CJDataInputStream dis = new CJDataInputStream(new GZIPBlockedInputStream(s, true));
						    	dataModule.Read(dis);

	   					        java.io.ByteArrayOutputStream bos = new java.io.ByteArrayOutputStream();
						    	byte[] buf = new byte[1024];
						    	int offset = -1;
						    	try 
						    	{
						    		// Whatever the module did not consume, including blocks not
						    		// yet decoded, is drained through the same blocked stream and
						    		// kept decompressed in pTmp.
						    		while( (offset = dis.read(buf, 0, 1024)) > 0)
						    			bos.write(buf, 0, offset);
						    	} 
						    	catch ( Exception e ) 
						    	{
						    	}
						    	pTmp = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(bos.toByteArray()));
					        }

					        break;
                        }   // if compress
                        else
                        { // if( compress )
					        // Uncompressed: the module reads directly from the response stream.
					        dataModule.Read(s);

					        // As in the compressed branch, type 1 modules leave no remainder
					        // buffered, and other types keep the rest of s in pTmp.
					        if(dmT != 1)
					        {
	   					        java.io.ByteArrayOutputStream bos = new java.io.ByteArrayOutputStream();
						        byte[] buf = new byte[1024];
						        int offset = -1;
						        try 
						        {
						        	while( (offset = s.read(buf, 0, 1024)) > 0)
						        		bos.write(buf, 0, offset);
						        } 
						        catch ( Exception e ) 
						        {
						        }
						        pTmp = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(bos.toByteArray()));
					        }
					        break;
                        }	// if( compress )
                    }
                    break;

                case 800:
                    dmVersion = s.readInt();
                    break;

                // This type always uses module type 1 and never checks fetch mode.
                case 382:
                    dataModule = DataModuleFactory.GetInstance(1);

                    // The compression flag is present only when the peer's protocol version is at
                    // least the version constant; older peers send the module uncompressed with no
                    // flag.
                    if(env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20050126)
                    {
                        compress = s.readBoolean();

				        // Same whole-blob GZip handling as the module-type-1 branch of 380/383.
				        if(compress)
				        {
					        java.io.ByteArrayOutputStream bos = new java.io.ByteArrayOutputStream();
					        byte[] buf = new byte[1024];
					        int offset = -1;
					        try 
					        {
						        while( (offset = s.read(buf, 0, 1024)) > 0)
							        bos.write(buf, 0, offset);
					        } 
					        catch ( Exception e ) 
					        {
					        }
					        java.io.ByteArrayInputStream bis = null;
					        try
					        {
						        byte[] td = common.io.Zip.GZip.decompress( bos.toByteArray() );
						        if ( td != null )
           							bis = new java.io.ByteArrayInputStream(td);
					        }
							catch ( Exception e )
							{
								throw new OZCPException( e );
							}	// catch(Exception e)

					        CJDataInputStream dis = new CJDataInputStream(bis);
					        dataModule.Read(dis);
					        if(dis != null)
					        {
						        dis.close();
						        dis = null;
					        }

					        break;
				        }	// if( compress )
				        else
				        {
					        dataModule.Read(s);
					        break;
				        }	// if( compress )
                    }	// if(env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20050126)
			        else
			        {
				        dataModule.Read(s);
				        break;
			        }	// if(env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20050126)

                // Fields are read in this order: compression flag, modified time, path string,
                // length. readBArray2 then receives them together with the time just read.
                case 384:
                    dataModule = DataModuleFactory.GetInstance(1);
                    compress = s.readBoolean();
                    setModifiedTime(s.readLong());
                    String fullPathFile = s.readString();
                    int fileLength = s.readInt();

                    CJDataInputStream decryTmp = readBArray2(s, compress, fullPathFile, fileLength, modifiedTime);

                    // A null result leaves the module created but unread.
                    if( decryTmp != null )
                    {
                        dataModule.Read(decryTmp);
                        if(decryTmp != null)
						{
							decryTmp.close();
							decryTmp = null;
						}					
                    }
                    break;
	        }	// switch(type)
        }	// read()

        /// <summary>
        /// Emits no bytes for any field.
        /// </summary>
        public override void write(common.io.CJDataOutputStream s)
        {
        }

        /// <summary>
        /// Traces only the compression flag; the type codes and module are not printed.
        /// </summary>
        public void _printOut()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<RESPONSE DATAMODULE>");
		    String oz = "[Compressed:" + (compress?"true":"false") + "]";
            sb.Append(oz);
            RuntimeUtil.trace(sb.ToString());
        }
    }
}
