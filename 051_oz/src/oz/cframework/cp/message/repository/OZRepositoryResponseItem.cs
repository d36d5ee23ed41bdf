/*
 * Decodes and encodes the repository server's reply about items on a binary message stream. read
 * first runs the base header, then reads an int type code, then a body whose layout depends on
 * that code and often on the peer protocol version from env.getCPYourVersion(). A reply may hold
 * one payload stream (bArray), or for multi-item codes a list of streams (bArrays) with matching
 * flags and timestamps at the same indexes. It may also hold an item id, a path, a has-item flag
 * or a list of OZCPResponseODIInfo entries. In the timestamped formats, a modified time of zero
 * means no payload follows. write encodes a subset of the codes back in the same order.
 */
using System;
using System.IO;


using oz.cframework;
using oz.cframework.cp;
using oz.cframework.cp.message;

using common.io;
using common.io.file;
using SystemOut = zyuZ;


namespace oz.cframework.cp.message.repository
{
    /// <summary>
    /// OZRepositoryResponseItem
    /// </summary>
    internal class OZRepositoryResponseItem : OZCPResponseAbstract
    {    
        /// <summary>
        /// Type code that picks the body layout in read and write; read sets it from the stream,
        /// and a sender must call setType before write.
        /// </summary>
        protected int type;    
        protected int itemId;
        protected String itemPath;
        protected bool hasItem;
        protected bool compressedItem;
        /// <summary>
        /// In the timestamped formats a value of zero means no payload: read then stores null
        /// instead of a stream, and write for type 142 leaves the payload out.
        /// </summary>
        protected long modifiedTime = 0;

        /// <summary>
        /// compressedItems and modifiedTimes run in step with bArrays, one slot per entry at the
        /// same index; types 400 and 402 fill only modifiedTimes.
        /// </summary>
        protected OZMB compressedItems;
        protected OZMD modifiedTimes;
        
        /// <summary>
        /// Only type 187 uses this. It counts the entries fully decoded before an IOException,
        /// because read sets it to i + 1 after each good entry. With 5 entries and a failure inside
        /// the third, it stays at 2.
        /// </summary>
        public int nOKCount_GET_DIRECT_ITEMS = 0;

        public OZRepositoryResponseItem() : base()
        {
            // Starts null so that types whose body carries no payload leave getBArray returning
            // null.
            this.bArray = null;                  
            // The name given to the base class uses the oz.framework package path, not this
            // namespace's oz.cframework, and must stay as written.
            this.setClassName( "oz.framework.cp.message.repository.OZRepositoryResponseItem" );
            // Millisecond is the millisecond part of the current second (0 to 999), so after the
            // multiply the default ranges from 0 to 999000 in steps of 1000; for example 437
            // becomes 437000. Type 187 copies this value into every entry's time for peers below
            // the timestamp gate.
            modifiedTime = DateTime.Now.Millisecond;
            modifiedTime = modifiedTime * 1000;
            this.nOKCount_GET_DIRECT_ITEMS = 0;
        }

        public void setHasItem( bool s)
        {
            this.hasItem = s;
        }

        public bool getHasItem()
        {
            return hasItem;
        }
        
      
        public int getItemId()
        {
            return this.itemId;
        }


        public  void  setItemId(int s)
        {
            this.itemId = s;
        }


        /// <summary>
        /// Single payload for types 142, 147, 122, 196 and 403 to 405; it is null when the
        /// timestamp is zero.
        /// </summary>
        protected CJDataInputStream bArray;


        public CJDataInputStream getBArray()
        {
            return this.bArray;
        }


        public  void  setBArray( CJDataInputStream s)
        {
            this.bArray = s;
        }
                
        /// <summary>
        /// One stream per entry for types 187 and 400 to 402, null where the entry has no payload.
        /// </summary>
        protected ZLinkedList<CJDataInputStream> bArrays;

        public ZLinkedList<CJDataInputStream> getBArrays()
        {
            return this.bArrays;
        }


        public  void  setBArrays( ZLinkedList<CJDataInputStream> s)
        {
            this.bArrays = s;
        }

        
        /// <summary>
        /// Writes an int length prefix, then copies s in 1024-byte chunks until read returns 0 or
        /// less. The prefix is whatever available() reports before copying, so it matches the bytes
        /// written only when available() counts every remaining byte. s must not be null.
        /// </summary>
        public  void  writeBArray( CJDataOutputStream os,
                CJDataInputStream s )
        {
            int nSize = s.available();
            os.writeInt( nSize );

            int i;
            byte [] b = new byte[ 1024 ];

            while(  (i = s.read( b ) ) > 0 )
            {
                os.write( b, 0, i );
            }
         }
        
        
        protected ZLinkedList<OZCPResponseODIInfo> odiList;

        public ZLinkedList<OZCPResponseODIInfo> getODIList()
        {
            return this.odiList;
        }


        public  void  setODIList( ZLinkedList<OZCPResponseODIInfo> s)
        {
            this.odiList = s;
        }
                    
   
        /// <summary>
        /// No access modifier, so it is private; write uses it for type 196.
        /// </summary>
        bool getCompressedItem()
        {
            return compressedItem;
        }


        public  void  setCompressedItem( bool s)
        {
            this.compressedItem = s;
        }


        public OZMB getCompressedItems()
        {
            return compressedItems;
        }


        public  void  setCompressedItems(OZMB s)
        {
            this.compressedItems = s;
        }

       
        public long getModifiedTime()
        {
            return modifiedTime;
        }


        public  void  setModifiedTime( long s)
        {
            this.modifiedTime = s;
        }
        
        
        public OZMD getModifiedTimes()
        {
            return modifiedTimes;
        }


        public  void  setModifiedTimes(OZMD s)
        {
            this.modifiedTimes = s;
        }   
        

        /// <summary>
        /// int getType
        /// </summary>          
        public int getType()
        {
            return type;
        }


        /// <summary>
        /// setType
        /// </summary>      
        public  void  setType(int s)
        {
            this.type = s;
        }
        

        public String getItemPath()
        {
            return itemPath;
        }


        public  void  setItemPath(String s)
        {
            itemPath = s;
        }



    ///<summary>
    /// read
    ///</summary>
    
    public override void read(CJDataInputStream s )
    {
        // The order here (base header, type int, body) must match write and the sender exactly, or
        // every later field is misread.
        base.read(s);
        setType(s.readInt());
        {
            int i = 0;
            int nCount = 0;
            
            bool hasItem1 = false;
            bool compressedItem1 = false;
    
            String tName ;
            int tLen ;
            String itemPath1 ;
            int bArraySize1;
            OZCPResponseODIInfo odi;
            switch(type) {
                // These three codes carry only an item id.
                case 120 :
                case 186 :
                case 141 :
            	    setItemId(s.readInt());
                    break;

                case 142 :
                    // The newest peers send a timestamp and then a payload only when it is
                    // nonzero. Peers past the middle gate send the payload with no timestamp. Both
                    // read the payload with the flag true, and older peers with false.
                    if( env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20040909 )
                    {
                        setModifiedTime( s.readLong() );
                        if (modifiedTime != 0)
                        {
                            setBArray( readBArray( s, true ) );                         
                        }
                        else
                        {
                            setBArray( null );
                        }
                    }
                    else if( env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20040630 )
                    {
                        setBArray( readBArray( s, true ) );
                        
                    }
                    else
                    {
                        setBArray( readBArray( s, false ) );
                    }
                    break;
                    
                case 147 :
                    // Type 147 always passes false to readBArray; only the timestamp and the
                    // zero-means-empty rule depend on the version.
                    if( env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20040715 )
                    {
                        setModifiedTime( s.readLong() );
                        if (modifiedTime != 0)
                        {
                            setBArray( readBArray( s, false ) );
                        }
                        else
                        {
                            setBArray( null );
                        }
                    }
                    else
                    {
                        setBArray( readBArray( s, false ) );
                    }
                    break;

                case 122 :
                    if( env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20040715 )
                    {
                        setModifiedTime( s.readLong() );
                        if (modifiedTime != 0)
                        {
                            // For type 122 the flag is true only when the peer also passes the
                            // later gate.
                            if( env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20060526 )
                            {
                                setBArray( readBArray( s, true ) );
                            }
                            else
                            {
                                setBArray( readBArray( s, false ) );
                            }
                        }
                        else
                        {
                            setBArray( null );
                        }
                    }
                    else
                    {
                        setBArray( readBArray( s, false ) );
                    }
                    break;

                case 187 :
                    // Below this gate the body is empty and nothing is allocated, so bArrays,
                    // compressedItems and modifiedTimes keep their earlier values.
                    if( env.getCPYourVersion() < OZ30_CP_VERSION_AFTER_20041025 )
                    {
                        break;
                    }

                    // Each entry is a compressed flag, a timestamp (only for peers past the
                    // timestamp gate), a has-item flag, and then a payload only when the time is
                    // nonzero and has-item is true.
                    nCount = s.readInt();

                    bArrays = new ZLinkedList<CJDataInputStream>( nCount );
                    compressedItems = new OZMB( nCount );
                    modifiedTimes = new OZMD( nCount );
                    nOKCount_GET_DIRECT_ITEMS = 0;
                    for( i = 0; i < nCount; i++ )
                    {
                        try
                        {
                            compressedItem1 = s.readBoolean();
                            compressedItems.set( i, compressedItem1 );

                            if( env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20040715 )
                            {
                                modifiedTimes.set( i, s.readLong() );
                            }
                            else
                            {
                                // Older peers send no per-entry time, so each entry takes the
                                // current modifiedTime: the constructor's value unless
                                // setModifiedTime was called first.
                                modifiedTimes.set( i, modifiedTime );
                            }

                            // The has-item flag is always read, even when the time is zero, so
                            // that the stream stays aligned for the next entry.
                            hasItem1 = s.readBoolean();

                            if( modifiedTimes.get( i ) != 0 )
                            {
                                if( hasItem1 )
                                {
                                    // The compressed flag just read for this entry is what is
                                    // handed to readBArray.
                                    bArrays.set( i, readBArray( s, compressedItem1 ) );
                                }
                                else
                                {
                                    bArrays.set( i, null );
                                }
                            }
                            else
                            {
                                bArrays.set( i, null );
                            }

                            nOKCount_GET_DIRECT_ITEMS = i + 1;
                        }
                        catch (java.io.IOException)
                        {
                            // A failure on the first entry is rethrown. After one or more good
                            // entries, read returns with the partial lists, and slots from
                            // nOKCount_GET_DIRECT_ITEMS onward stay unset.
                            if( nOKCount_GET_DIRECT_ITEMS == 0 )
                            {
                                throw;
                            }
                            return;
                        }
                    }
                    break;
                    
                case 401 :
                    // Same entry layout as 187, with no version gate and no partial-failure
                    // handling. Each present payload is preceded by a name string and an int,
                    // which go to readBArray2 together with the entry's time.
                    nCount = s.readInt();
                    
                    bArrays = new ZLinkedList<CJDataInputStream>( nCount );
                    compressedItems = new OZMB( nCount );
                    modifiedTimes = new OZMD( nCount );
                    for( i = 0; i < nCount; i++ )
                    {
                        compressedItem1 = s.readBoolean();
                        compressedItems.set( i, compressedItem1 );
                        
                        modifiedTimes.set( i, s.readLong() );
                        
                        hasItem1 = s.readBoolean();
                        
                        if( modifiedTimes.get( i ) != 0 )
                        {   
                            if( hasItem1 )
                            {
                                tName = s.readString();
                                tLen = s.readInt();
                                bArrays.set( i, readBArray2( s, compressedItem1, tName, tLen,
                                        modifiedTimes.get( i ) ) );
                                
                            }
                            else
                            {
                                bArrays.set( i, null );
                            }
                        }
                        else
                        {
                            bArrays.set( i, null );
                        }    
                    }
                    break;
                    
                case 400 :
                    // Each entry is only a timestamp, followed by a payload read with the flag
                    // true when the timestamp is nonzero; there is no compressed or has-item flag.
                    if( env.getCPYourVersion() < OZ30_CP_VERSION_AFTER_20041026 )
                    {
                        break;
                    }
                    nCount = s.readInt();
                    
                    bArrays = new ZLinkedList<CJDataInputStream>( nCount );
                    modifiedTimes = new OZMD( nCount );
                    for( i = 0; i < nCount; i++ )
                    {
                        modifiedTimes.set( i, s.readLong() );
                        if( modifiedTimes.get( i ) != 0 )
                        {
                            bArrays.set( i, readBArray( s, true ) );
                        }
                        else
                        {
                            bArrays.set( i, null );
                        }
                    }
                    break;
                    

                case 402 :

                    // Like 400, but each nonzero entry also carries a name and an int length for
                    // readBArray2. This type has no version gate.
                    nCount = s.readInt();
                    
                    bArrays = new ZLinkedList<CJDataInputStream>( nCount );
                    modifiedTimes = new OZMD( nCount );
                    for( i = 0; i < nCount; i++ )
                    {
                        modifiedTimes.set( i, s.readLong() );
                        if( modifiedTimes.get( i ) != 0 )
                        {
                            tName = s.readString();
                            tLen = s.readInt();
                            bArrays.set( i, readBArray2( s, true, tName, tLen,
                                    modifiedTimes.get( i ) ) );
                        }
                        else
                        {
                            bArrays.set( i, null );
                        }
                    }
                    break;
                                
                case 403  :
                    // Type 403 reads the compressed flag into the field first, because the
                    // readBArray2 call below passes compressedItem.
                    setCompressedItem( s.readBoolean() );
                    
                    setModifiedTime( s.readLong() );
                    if( modifiedTime != 0 )
                    {
                        itemPath1 = s.readString();
                        bArraySize1 = s.readInt();                        
                        setBArray( readBArray2( s, compressedItem, itemPath1, bArraySize1, modifiedTime) );    
                    }
                    else
                    {
                        setBArray( null );
                    }  
                    break;
                    
                case 404 :
                    // Types 404 and 405 share the 403 layout without the flag, and pass a fixed
                    // false and a fixed true to readBArray2.
                    setModifiedTime( s.readLong() );
                    if( modifiedTime != 0 )
                    {
                        itemPath1 = s.readString();
                        bArraySize1 = s.readInt();
                                                
                        setBArray( readBArray2( s, false, itemPath1, 
                        		bArraySize1, modifiedTime) );    
                    }
                    else
                    {
                        setBArray( null );
                    }  
                    break;

                case 405 :
                    setModifiedTime( s.readLong() );
                    if( modifiedTime != 0 )
                    {
                        itemPath1 = s.readString();
                        bArraySize1 = s.readInt();

                        setBArray( readBArray2( s, true, itemPath1,
                                bArraySize1, modifiedTime) );
                    }
                    else
                    {
                        setBArray( null );
                    }
                    break;

                case 196 :
                    // Type 196 sends its own compressed flag before the version-gated timestamp,
                    // and that flag is passed to readBArray.
                    setCompressedItem( s.readBoolean() );
                    if( env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20040715 )
                    {
                        setModifiedTime( s.readLong() );
                        if( modifiedTime != 0 )
                        {
                            setBArray( readBArray( s, compressedItem ) );
                        }
                        else
                        {
                            setBArray( null );
                        }
                    }
                    else
                    {
                        setBArray( readBArray( s, compressedItem ) );
                    }
                    break;

                case 146 :
                    setItemPath( s.readString() );
                    break;

                case 174 :
                    setHasItem( s.readBoolean() );
                    break;

                case 178 :
                    // A count followed by that many entries; each OZCPResponseODIInfo reads its
                    // own four strings.
                    nCount = s.readInt();
                    odiList = new ZLinkedList<OZCPResponseODIInfo>( nCount );
                    for( i = 0; i < nCount; i++ )
                    {
                        odi = new OZCPResponseODIInfo();
                        odi.read( s );
                        odiList.AddTail( odi );
                    }
                    break;

                // Unknown codes have no body, so the stream is left just after the type int.
                default :
                	break;
        	}   
        }
  }     
    

    public override void write(CJDataOutputStream s)
    {
        base.write(s);
        // Types 400 to 405 have no case below, so for them only the base header and the type are
        // written.
        s.writeInt(getType());
        {
            int i= 0;
            int size = 0;
            bool isSizeZero = false;
            switch(type) 
            {
                case 120 :
                case 186 :
                case 141 :
                    s.writeInt( getItemId() );
                    break;
                    
                case 146 :
                    s.writeString( getItemPath() );
                    break;
                
                case 142 :
                    // This must use the same gate as read: newer peers get the timestamp and a
                    // payload only when it is nonzero.
                    if( env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20040909 )
                    {
                        s.writeLong( modifiedTime );
                        if( modifiedTime != 0 )
                        {
                            writeBArray( s, bArray );
                        }
                    }
                    else
                    {
                        writeBArray( s, bArray );
                    }
                    break;
                    
                case 122 :
                case 147 :
                    // The timestamp goes out only to peers past the gate, but the payload is
                    // always written, so bArray must be non-null here.
                    if( env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20040715 )
                    {
                        s.writeLong( modifiedTime );
                    }
                    writeBArray( s, bArray );
                    break;                

                case 187 :
                    if( env.getCPYourVersion() < OZ30_CP_VERSION_AFTER_20041025 )
                    {
                        break;
                    }
                    
                    // The count comes from bArrays; compressedItems and modifiedTimes must hold at
                    // least that many entries.
                    size = bArrays.length();
                    s.writeInt(size);
                    
                    for (i = 0 ; i < size ; i++) 
                    {
                        s.writeBoolean(compressedItems.get( i ) );
                        if( env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20040715 )
                        {
                            s.writeLong( modifiedTimes.get( i ) );
                        }
                        
                        // isSizeZero is true when the entry has a stream. It is written in the
                        // slot that read takes as the has-item flag, and it decides whether the
                        // payload follows.
                        if( bArrays.get( i ) != null )     
                        {
                            isSizeZero = true;
                        }   
                        else
                        {
                            isSizeZero = false;
                        }
                        
                        s.writeBoolean( isSizeZero );
                        
                        if( isSizeZero )
                        {                          
                            writeBArray(s, bArrays.get( i ) );
                        }
                    }
                    break;

                case 196 :
                    s.writeBoolean(getCompressedItem());
                    if( env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20040715 )
                    {
                        s.writeLong( modifiedTime );
                    }
                    writeBArray( s, bArray );
                    break;
                
                case 174 : 
            	    s.writeBoolean(getHasItem());
                    break;
                    
                case 178 : 
                    // odiList must be set before write with type 178, because the count is taken
                    // from it.
                    int count = odiList.GetCount();                    
                    s.writeInt(count);
                    for (int j = 0 ; j < count ; j++) 
                    {
                        odiList.get(j).write(s);
                    }
                    break;
            }
        }   
    }


    public void _printOut() {}
    
    
    /// <summary>
    /// Writes the first size bytes of buff to the file named _fileName.
    /// </summary>
    public void writeZIPFile( byte[] buff, int size, String _fileName ) 
    {
		java.io.OutputStream output = null;
		try {
			output = new common.io.file.OZFileOutputStream( _fileName );            
		} catch (Exception exception) {
			// A failure to open is rethrown as OZCP_Error, with the cause's message added.
			throw new OZCP_Error( exception, "Couldn't open source _file: " + JavaStringMethods.getMessage(exception) );
		}
		
		
		try {
			
			output.write( buff , 0 , size);
			
		} catch (Exception) {

		} finally {
			
			// The stream is closed whether or not the write worked, and any error from close is
			// ignored.
			if (output != null) {
				try
				{
					output.close();
				}
				catch (Exception) {}
			}
		}

    }
    }

    /// <summary>
    /// One entry of the type 178 list: four strings giving a name, a category, a group and an ODI
    /// name.
    /// </summary>
    internal class OZCPResponseODIInfo
    {
        public OZCPResponseODIInfo()
        {
        }

        protected String  name;
        protected String  odiName;

        protected String groupName;
        protected String categoryName;

        public String getName()
        {
            return this.name;
        }
    
    
        public  void  setName( String s)
        {
            this.name = s;
        }

        public void  setODIName( String s)
        {
            this.odiName = s;
        }

        public String getODIName()
        {
            return this.odiName;
        }
        
        public String getGroupName() 
        {
            // Returns "/" in place of a group name whose length is not positive; getCategoryName
            // below does the same.
            if ( JavaStringMethods.length(this.groupName) > 0)
            {
                return groupName;
            }
            return "/";
        }
        
        public void setGroupName(String s) 
        {
            this.groupName = s;
        }

        public void setCategoryName(String s) 
        {
            this.categoryName = s;
        }

        public String getCategoryName() 
        {
            if ( JavaStringMethods.length(this.categoryName) > 0)
            {
                return categoryName;
            }
            return "/";
        }
        

        /// <summary>
        /// Wire order is name, category, group, odi. It differs from the field order, and read and
        /// write must both keep it.
        /// </summary>
        public void read( CJDataInputStream ins )
        {
            this.name = ins.readString();
            this.categoryName = ins.readString();
            this.groupName = ins.readString();
            this.odiName = ins.readString();
        }

        public void write( CJDataOutputStream os)
        {
            os.writeString(this.name);
            os.writeString(this.categoryName);
            os.writeString(this.groupName);
            os.writeString(this.odiName);
        }

        /// <summary>
        /// Prints the four fields between two banner lines through SystemOut.
        /// </summary>
        public void _printOut()
        {

            
            SystemOut.println( "+++++++++++++Versions++++++++++++++");
            SystemOut.println( "  name :   " + name );
            SystemOut.println( " categoryName  :   " + categoryName);
            SystemOut.println( " groupName  :   " + groupName);
            SystemOut.println( "  odiName :   " + odiName );
            SystemOut.println( "+++++++++++++++++++++++++++++++++++");
        }
    }

}
