/*
 * Carries the repository's reply to a password check: after the base header and an int type, code
 * 102 holds one boolean result. write sends it in the same order.
 */
using oz.cframework.cp;
using oz.cframework.cp.message;
using common.io;


namespace oz.cframework.cp.message.repository
{
    /// <summary>
    /// OZRepositoryResponseUserPwd
    /// </summary>
    internal class OZRepositoryResponseUserPwd : OZCPResponseAbstract
    {
        protected int type;
        

        /// <summary>
        /// Holds the boolean read for type 102; it keeps its default of false for any other type.
        /// </summary>
        protected bool checkPwd;
        
        /// <summary>
        /// constructor
        /// </summary>
        public OZRepositoryResponseUserPwd() : base()
        {
            this.setClassName( "oz.framework.cp.message.repository.OZRepositoryResponseUserPwd" );
        }
        
        

        public  bool getCheckPwd()
        {
            return this.checkPwd;
        }


        public  void  setCheckPwd( bool s)
        {
            this.checkPwd = s;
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
        // Only code 102 has a body; for any other type nothing follows the type int.
        switch(type) 
        {
            case 102 : 
                setCheckPwd(s.readBoolean());
                break;
        }
    }

    public override void write(CJDataOutputStream s) 
    {
        base.write(s);
        // The type is written before the flag, so the reader knows whether a boolean follows.
        s.writeInt( getType() );
        switch(type) 
        {
            case 102 : 
                s.writeBoolean( getCheckPwd() );
                break;
        }
    }

    public void _printOut() {}
    }
}
