/*
 * Decodes and encodes a repository reply that holds a list of name strings. After the base header
 * and an int type, only code 160 has a body: a count followed by that many strings. write sends
 * the count and the strings in list order.
 */
using System;
using java.io;

using oz.cframework.cp;
using oz.cframework.cp.message;
using common.io;

namespace oz.cframework.cp.message.repository
{
    /// <summary>
    /// OZRepositoryResponseItemIndex
    /// </summary>
    internal class OZRepositoryResponseItemIndex : OZCPResponseAbstract
    {
        protected int type;

        /// <summary>
        /// constructor
        /// </summary>
        public OZRepositoryResponseItemIndex() : base()
        {
            this.setClassName( "oz.framework.cp.message.repository.OZRepositoryResponseItemIndex" );
        }


        /// <summary>
        /// int getType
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


        protected ZLinkedList<String> names;

        public void setIndexList( ZLinkedList<String> list){
            this.names = list;
        
        }
        public ZLinkedList<String> getIndexList(){
            return this.names;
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
            case 160 :
                int count = s.readInt();
                // The list is created only when missing, and names are appended to it. Reading
                // twice into the same object therefore adds up: 3 names and then 2 give 5 entries.
                if (names == null)
                {
                    names = new ZLinkedList<String>();
                }
                for (int i = 0 ; i < count ; i++) 
                {
                    names.AddTail(s.readString());
                }
            break;
        }
    }

    public override void write(CJDataOutputStream s) 
    {
        base.write(s);
        s.writeInt( getType() );
        switch(type) 
        {
            case 160 :
                // names must be non-null when writing type 160.
                int count = names.GetCount();
                s.writeInt(count);
                for (int i = 0 ; i < count ; i++) 
                {
                    s.writeString(names.GetAt(i));
                }
            break;
        }
    }

    public void _printOut() {}
    }
}
