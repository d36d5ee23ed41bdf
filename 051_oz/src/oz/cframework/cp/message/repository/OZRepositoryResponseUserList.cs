/*
 * Decodes and encodes repository replies about users. After the base header and an int type, codes
 * 112, 118, 139 and 154 carry a count followed by that many OZUserInfo entries, and code 182
 * carries a single OZUserInfo. write uses the same layouts in the same order.
 */
using java.io;

using oz.cframework.cp;
using oz.cframework.cp.message;
using common.io;


namespace oz.cframework.cp.message.repository
{
    /// <summary>
    /// OZRepositoryResponseUserList
    /// </summary>
    internal class OZRepositoryResponseUserList : OZCPResponseAbstract
    {
        protected int type;
        /// <summary>
        /// Filled only for the four list codes; info below is filled only for 182.
        /// </summary>
        protected ZLinkedList<OZUserInfo> uInfoList;
   
        protected OZUserInfo info;
        
        public OZUserInfo getUserInfo()
        {
            return info;
        }


        public  void  setUserInfo( OZUserInfo s)
        {
            info = s;
        }


        /// <summary>
        /// constructor
        /// </summary>
        public OZRepositoryResponseUserList() : base()
        {
            this.setClassName( "oz.framework.cp.message.repository.OZRepositoryResponseUserList" );
        }

        public ZLinkedList<OZUserInfo> getUInfoList()
        {
            return this.uInfoList;
        }


        public  void  setUInfoList( ZLinkedList<OZUserInfo> s)
        {
            this.uInfoList = s;
        }


        public int getType()
        {
            return this.type;
        }


        public  void  setType( int s)
        {
            this.type = s;
        }
   
    ///<summary>
    /// read
    ///</summary>
    
    public override void read(CJDataInputStream s)
    {
        base.read(s);
        setType(s.readInt());

        int i = 0;

        switch(type) 
        {
            // These four codes share one layout; a new list code must be added here and in write.
            case 112 :
            case 118 :
            case 139 :
            case 154 :
            
                int nSize = s.readInt();
                // A fresh list on each read, so entries from an earlier read are not kept.
                uInfoList = new ZLinkedList<OZUserInfo>();
                
                for( i = 0; i < nSize; i++)
                {
                    OZUserInfo ui = new OZUserInfo();
                    ui.read( s );
                    uInfoList.AddTail( ui );
                }
                break;
            
            case 182 :
                // A new OZUserInfo replaces any earlier one and decodes itself from the stream.
                info = new OZUserInfo();
                info.read( s );
                break;

            default:
                break;
        }
    }

    public override void write(CJDataOutputStream s) 
    {
        base.write(s);
        s.writeInt( getType() );

        int i = 0;

        switch(type) 
        {
            case 112 :
            case 118 :
            case 139 :
            case 154 :
                
                // uInfoList must be set before writing a list code (and info for 182); other codes
                // write only the type.
                int nCount = uInfoList.GetCount();
                s.writeInt( nCount );
                
                for( i = 0; i < nCount; i++)
                {
                    uInfoList.GetAt(i).write( s );
                }
                break;
            
            case 182 :
                info.write( s );
                break;

            default:
                break;
        }
    }

    public void _printOut() {}
    }
}
