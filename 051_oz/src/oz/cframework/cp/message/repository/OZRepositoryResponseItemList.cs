/*
 * Decodes and encodes repository replies about item information. After the base header and an int
 * type, ten codes share one body (a count followed by that many OZItemInfo entries), and code 172
 * carries a single OZItemInfo. Each entry reads and writes its own fields, and write uses the same
 * layouts.
 */
using java.io;

using oz.cframework.cp;
using oz.cframework.cp.message;
using common.io;


namespace oz.cframework.cp.message.repository
{
    /// <summary>
    /// OZRepositoryResponseItemList
    /// </summary>
    internal class OZRepositoryResponseItemList : OZCPResponseAbstract
    {
        protected int type;
        /// <summary>
        /// Filled only for the ten list codes and null until then; info below is filled only for
        /// 172.
        /// </summary>
        protected ZLinkedList<OZItemInfo> iInfoList = null;
        protected OZItemInfo info;
        
        public OZItemInfo getItemInfo()
        {
            return this.info;
        }


        public  void  setItemInfo( OZItemInfo s)
        {
            this.info = s;
        }
        

        /// <summary>
        /// constructor
        /// </summary>
        public OZRepositoryResponseItemList() : base()
        {
            this.setClassName( "oz.framework.cp.message.repository.OZRepositoryResponseItemList" );
        }


        public ZLinkedList<OZItemInfo> getIInfoList()
        {
            return this.iInfoList;
        }



        public  void  setIInfoList( ZLinkedList<OZItemInfo> s)
        {
            this.iInfoList = s;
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
        
        switch(type) 
        {
            // All ten codes share one layout, so adding a code here also means adding it to the
            // matching case in write.
            case 127 :
            case 131 :
            case 137 :
            case 138 :
            case 161 :
            case 191 :
            case 193 :
            case 197 :
            case 198 :
            case 199 :
                
                int nCount = s.readInt();
                // A fresh list on each read, so entries from an earlier read do not carry over.
                iInfoList = new ZLinkedList<OZItemInfo>();
                
                int i;
                OZItemInfo oii;
                for( i = 0; i < nCount; i++)
                {
                    oii = new OZItemInfo();
                    oii.read( s );
                    iInfoList.AddTail( oii );
                }
                break;
            
            case 172 :
                // A new OZItemInfo replaces any earlier one and reads its own fields from the
                // stream.
                info = new OZItemInfo();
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
        
        switch(type) {
            case 127 :
            case 131 :
            case 137 :
            case 138 :
            case 161 :
            case 191 :
            case 193 :
            case 197 :
            case 198 :
            case 199 :
                
                // The list (or info for 172) must be set before write, because the count and
                // entries are taken from it; other codes write only the type.
                int nCount = iInfoList.GetCount();
                s.writeInt( nCount );
                
                int i;
                OZItemInfo oii;
                for( i = 0; i < nCount; i++)
                {
                    oii = iInfoList.GetAt(i);
                    oii.write( s );
                }
                break;
            
            case 172 :
                info.write( s );
                break;
                
            default:
                break;
        }
    }

    public void _printOut() {}
    }

}
