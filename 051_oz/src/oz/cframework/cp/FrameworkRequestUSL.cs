/*
 * Carries the USL handshake over the client protocol. FrameworkRequestUSL sends a report name and
 * a category name under type code 900. FrameworkResponseUSL decodes the reply into client and
 * server USL names, an in-use flag and a protocol version of 25 or 30. Each message runs its base
 * read or write first, then an int type code that picks the payload. USLInfo holds one client,
 * server name, flag and parameter list, and its static accessor returns a map kept on the
 * ViewerContext instance, so all callers share one cache.
 */
using oz.client.util;
using oz.usl;


namespace oz.cframework.cp{


                                                     class USLInfo 
  {
   public   OZCUSLClient usl;
   public   string       serverUSLName;
   public   int          useUSL; 
   public   CJOZAttributeList   @params = new CJOZAttributeList();
                                       /// <summary>
                                       /// Returns the map owned by the current ViewerContext
                                       /// instance rather than a field of this class, so every call
                                       /// sees and changes the same entries.
                                       /// </summary>
                                       public static    JavaMap<string, USLInfo>   global_OZCPCache() { return ViewerContext.GetInstance().uslInfos;}
                                                                                                                                                        }
}


namespace oz.cframework.cp.message{



    class FrameworkRequestUSL : OZCPRequestAbstract {
    protected string reportName;
    protected string categoryName;

    public string getReportName() { return reportName;}
    public void   setReportName(string s) { reportName=s;}

    public string getCategoryName() { return categoryName;}
    public void   setCategoryName(string s) { categoryName=s;}

    public FrameworkRequestUSL() {
        setClassName("oz.framework.cp.message.FrameworkRequestUSL");
    }

    /// <summary>
    /// Mirrors write field for field: base data, then the type code, then for 900 the report name
    /// followed by the category name; any other type reads no payload after the code.
    /// </summary>
    public override void read(common.io.CJDataInputStream ins)  {
                                                                  base.read(ins);
                                                                  // read() must write() 순서 동일함.

                                                                  setType(ins.readInt());

                                                                  switch(type) {
                       case 900 : // reqUSL,reqDevCIP
                                                                                  reportName = ins.readString();
                                                                                  categoryName = ins.readString();
                                                                                                  break;

    }  // switch(type)
}

   /// <summary>
   /// For type 900 the report name goes before the category name; swapping them here without
   /// swapping them in read would mix up the two names on the receiving side.
   /// </summary>
   public override void write(common.io.CJDataOutputStream os)  {
                                                                   base.write(os);
    
                                                  os.writeInt(getType());

                                                  switch(type) {
                       case 900 : // reqUSL,reqDevCIP
                                                                                  os.writeString(reportName);
                                                                                  os.writeString(categoryName);
                                                                                                 break;

    } // switch(type)



}
}


    class FrameworkResponseUSL : OZCPResponseAbstract {
    protected int type;  /** clientOnlyRequest : v_guest,client_USL : success , fail */

    protected int handlerCount;

    protected string serverName;
    protected string clientName;
    protected bool           uslCheck=false;
    protected int            m_usl_ver=0;

    public FrameworkResponseUSL() {
       setClassName("oz.framework.cp.message.FrameworkResponseUSL");
    }


    public void setType(int s) { type = s;}
    public int getType() { return type;}
    
    public string getServerUSLName() { return serverName;}
    public void setServerUSLName(string s) { serverName = s;}
    public string getClientUSLName() { return clientName;}

    public void setClientUSLName(string s) { clientName = s;}
    public bool useUSL() { return uslCheck;}
    public void setUseUSL(bool s) { uslCheck=s; }
    public int getUSLVersion() {return m_usl_ver;}
    /// <summary>
    /// Reads the base data and the type code. Type 900 carries the names and a version marker, 901
    /// carries only the flag, and any other type stops right after the code.
    /// </summary>
    public override void read(common.io.CJDataInputStream ins)  {
                                                                   base.read(ins);
                                 setType(ins.readInt());

                                              switch(type) {
                       case 900 :
                                                                       clientName = ins.readString();
                                                                       serverName = ins.readString();

                                                                       // USL counts as in use when either name is
                                                                       // non-empty. For example, two empty names give
                                                                       // false, while a server name alone gives true.
                                                                       if(StringUtil.length(clientName)==0 &&
                                                                          StringUtil.length(serverName)==0 ) uslCheck=false;
                                                                       else  uslCheck=true;

     // A server name equal to the fixed marker string means version 30, and the real server name
     // follows as one more string that replaces the marker; any other value stays as the name and
     // means version 25.
     bool ok=StringUtil.equals(serverName,"~VALNOLIN#USL30"); 
     if(ok) {
         m_usl_ver     = 30;   serverName = ins.readString();
            }
      else { m_usl_ver = 25; }
                                                                                                    break;
                       case 901 :
                                                                       uslCheck = ins.readBoolean();
                                                                                    break;
                                               default:
      return;
  } // switch(type)

               }

        public override void write(common.io.CJDataOutputStream os)  {
     
     // Only the server sends this response, so encoding one on the client throws instead of
     // writing.
     throw new CJException("Error: send response from client: FrameworkResponseUSL::write"); 
}

}
}
