/*
 * Carries a repository reply with one description string: after the base header and an int type,
 * only code 108 has a body, the description. write sends it in the same order.
 */
using System;
using java.io;

using oz.cframework.cp;
using oz.cframework.cp.message;
using common.io;


namespace oz.cframework.cp.message.repository
{
    /// <summary>
    /// OZRepositoryResponseUserDesc
    /// </summary>
    internal class OZRepositoryResponseUserDesc : OZCPResponseAbstract
    {
        protected String description;

        protected int type;
        

        /// <summary>
        /// constructor
        /// </summary>
        public OZRepositoryResponseUserDesc()
        {
            this.setClassName( "oz.framework.cp.message.repository.OZRepositoryResponseUserDesc" );
        }
        
        

        public String getDescription()
        {
            return description;
        }


        public  void  setDescription(String s)
        {
            this.description = s;
        }
       

        public int getType()
        {
            return this.type;
        }


        public  void  setType( int s )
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
        // Any other type has no body, so description stays unset.
        switch(type) 
        {
            case 108 :
                setDescription(s.readString());                                
                break;
        }
    }

    public override void write(CJDataOutputStream s) 
    {
        base.write(s);
        // Type goes out before the body so that the reader's switch matches; for codes other than
        // 108 nothing follows.
        s.writeInt( getType() );
        
        switch(type) 
        {
            case 108 :
                s.writeString( getDescription() );
                break;
        }
    }
    
    public void _printOut() {}
}
}
