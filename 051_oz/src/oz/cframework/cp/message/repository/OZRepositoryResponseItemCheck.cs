/*
 * Decodes and encodes the repository reply for item check operations. After the base header and an
 * int type, code 164 or 166 carries a checked-out-user flag (only for newer peers), and 167
 * carries one payload stream. Code 168 carries a count and that many OZHistoryInfo entries, and
 * 170 carries the flag for every peer. write emits the same layouts in the same order.
 */
using java.io;

using oz.cframework.cp;
using oz.cframework.cp.message;
using common.io;


namespace oz.cframework.cp.message.repository
{
    /// <summary>
    /// OZRepositoryResponseItemCheck
    /// </summary>
    internal class OZRepositoryResponseItemCheck : OZCPResponseAbstract
    {
        protected int type;        
        /// <summary>
        /// Stays false when a 164 or 166 reply comes from a peer below the version gate, because no
        /// flag is read then.
        /// </summary>
        protected bool checkUser = false;

        /// <summary>
        /// constructor
        /// </summary>
        public OZRepositoryResponseItemCheck() : base()
        {
            this.setClassName( "oz.framework.cp.message.repository.OZRepositoryResponseItemCheck" );
            checkUser = false;
        }
       

        protected ZLinkedList<OZHistoryInfo> list;
        
               
        public ZLinkedList<OZHistoryInfo> getHistoryInfoList()
        {
            return this.list;
        }

        
        public  void  setHistoryInfoList( ZLinkedList<OZHistoryInfo>  s)
        {
            this.list = s;
        }
        

        /// <summary>
        /// int getType()
        /// </summary>
        public int getType()
        {
            return this.type;
        }


        /// <summary>
        /// setType
        /// </summary>
        public  void  setType( int s)
        {
            this.type = s;
        }


        protected CJDataInputStream bArray;
        public CJDataInputStream getBArray()
        {
            return this.bArray;
        }


        public  void  setBArray(CJDataInputStream s)
        {
            this.bArray = s;
        }
        
        
        /// <summary>
        /// Writes an int length from available() and then copies the bArray field in 1024-byte
        /// chunks. bArray must be set before write with type 167.
        /// </summary>
        public void writeBArray( CJDataOutputStream s)
        {
            int nSize = bArray.available();
            s.writeInt( nSize );

            int i;
            byte [] b = new byte [ 1024 ];

            while((i = bArray.read(b)) > 0)
            {
                s.write( b, 0, i );
            }
        }
        
        
        public bool getCheckOutUser()
        {
            return checkUser;
        }


        public  void  setCheckOutUser( bool s )
        {
            this.checkUser = s;
        }


    ///<summary>
    /// read
    ///</summary>
    
    public override void read(CJDataInputStream s)
    {
        base.read(s);
        setType(s.readInt());
        switch( type ) 
        {
            case 164 :
            case 166 :
                // Older peers send no flag for these codes; write checks the same gate, so the two
                // sides stay aligned.
                if (env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20050330)
                {
                    setCheckOutUser( s.readBoolean() );                        
                }
                break;

            case 167 :
                // Newer peers have the payload read with the flag true, older ones with false.
                if( env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20060526 )
                {
                    setBArray( readBArray( s, true ) );
                }
                else
                {
                    setBArray( readBArray( s, false ) );
                }
                break;

            case 168 :
                int nCount = s.readInt();
                // Each read makes a fresh list, so history entries from an earlier read are
                // dropped.
                list = new ZLinkedList<OZHistoryInfo>();
                int i;
                OZHistoryInfo hi;
                for (i = 0; i < nCount; i++ )
                {
                    hi = new OZHistoryInfo();
                    hi.read( s );
                    list.AddTail( hi );
                }
                break;

            case 170 :
                setCheckOutUser( s.readBoolean() );  
                break;
        }
    }

    public override void write(CJDataOutputStream s)
    {
        base.write(s);
        s.writeInt( getType() );
        switch( type ) 
        {
            case 164 :
            case 166 :
                if (env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20050330)
                {
                    s.writeBoolean( getCheckOutUser() );                        
                }
                break;

            case 167 :
                writeBArray( s );
                break;

            case 168 :
                // list must be non-null when writing type 168.
                int nCount = list.GetCount();
                s.writeInt( nCount);
                
                for (int i = 0; i < nCount; i++ )
                {
                    list.GetAt(i).write(s);
                }
                break;

            case 170 :
                s.writeBoolean( getCheckOutUser() );
                break;

        }
    }

    public void _printOut() {}
    }

}
