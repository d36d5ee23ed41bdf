/*
 * Carries a repository reply about one user: after the base header and an int type, code 100 holds
 * an int uid and code 173 holds a user name. write sends them in the same order.
 */
using System;

using oz.cframework.cp;
using oz.cframework.cp.message;
using common.io;


namespace oz.cframework.cp.message.repository
{
    /// <summary>
    /// OZRepositoryResponseUser
    /// </summary>
    internal class OZRepositoryResponseUser : OZCPResponseAbstract
    {
        protected int type;


        /// <summary>
        /// Valid only when the type is 100; otherwise it keeps its default of zero.
        /// </summary>
        protected int uid;


        /// <summary>
        /// constructor
        /// </summary>
        public OZRepositoryResponseUser() : base()
        {
            this.setClassName( "oz.framework.cp.message.repository.OZRepositoryResponseUser" );
        }
        

        protected String userName;
        
        public String getUserName()
        {
            return this.userName;
        }


        public  void  setUserName(String s)
        {
            this.userName = s;
        }


        public int getUid()
        {
            return this.uid;
        }


        public  void  setUid( int s )
        {
            this.uid = s;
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
        // Codes other than 100 and 173 have no body, so only the header and the type are read.
        switch(type) 
        {
            case 100 :
                setUid(s.readInt());
                break;

            case 173 :
                setUserName(s.readString());
                break;
        }
    }

    public override void write(CJDataOutputStream s) 
    {
        base.write(s);
        // The type must be written before the body, because the reader picks the layout from it.
        s.writeInt( getType() );
        
        switch(type) 
        {
            case 100 :
                s.writeInt( getUid() );
                break;
                
            case 173 :
                s.writeString( getUserName() );
                break;
        }
    }

    public void _printOut() {}
    }

}
