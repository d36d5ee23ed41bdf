/*
 * Defines request and response messages for user ID lookup and user login against the repository.
 * Each message writes its base fields, then an int type code, then the fields that code needs, and
 * its read takes them back in the same order. Requests carry a user name, IDs, group IDs or a
 * login value; responses carry IDs or a login-enabled flag. The login-check response also fills
 * the shared privacy pool in OZCPGlobalPool with strings from the server.
 */
using oz.cframework.cp;
using oz.client.util;


namespace oz.cframework.cp.message.repository{

     //2005.01.08
     class OZRepositoryRequestUserID : OZCPRequestAbstract{
    public OZRepositoryRequestUserID() {
      setClassName("oz.framework.cp.message.repository.OZRepositoryRequestUserID");
    }


    protected string userName;
    protected int gid;
    protected int org_gid;
    protected int uid;

    public string    getUserName() { return userName; 
                             }
    public void      setUserName(string s)  {  userName=s; 
                               }     
                    
    public int       getGid() { return gid;  
                           }
    public void      setGid(int s) { gid=s; 
                     }
     
    public int      getOrgGid()  { return org_gid;
                                 }
    public void     setOrgGid(int s) { org_gid = s;
                                 }      

    public int       getUid() { return uid;
                           }
    public void     setUid(int s) {  uid = s; 
                    }

    /// <summary>
    /// Type 109 carries a user id, 110 a user name, and 111 the group id, the org group id and the
    /// user id in that order. Other codes carry nothing after the type.
    /// </summary>
    public override void read(common.io.CJDataInputStream s)  { 
                                       base.read(s);
                                      // read() must write() 순서 동일함.
        
                                       setType(s.readInt());

                                       switch(type)  {

/** 사용자 ID 조회 */
                   case 109 : /*case 109 : 	TAG_FETCH_USER_ID = 109;*/
                                           setUid(s.readInt());  
                                         break; 
                       case 110 : /*case 110 : 	TAG_FETCH_USER_NAME_BY_ID = 110;*/
                                           setUserName(s.readString());  
                                         break;
                       case 111 : /*case 111 : 	TAG_FETCH_USER_NAME_AND_ID_WITH_GID = 111;*/
                                               setGid(s.readInt());  
                                               setOrgGid(s.readInt());  
                                               setUid(s.readInt());  
                                         break;
        }
    }

    /// <summary>
    /// Writes the same fields in the same order read takes them, so any change to one switch must
    /// be repeated in the other.
    /// </summary>
    public override void     write(common.io.CJDataOutputStream s)  {
      base.write(s);

       s.writeInt(getType());
       switch(type)  {

/** 사용자 ID 조회 */
                   case 109 : /*case 109 : 	TAG_FETCH_USER_ID = 109;*/
                                           s.writeInt(getUid());  
                                         break; 
                       case 110 : /*case 110 : 	TAG_FETCH_USER_NAME_BY_ID = 110;*/
                                           s.writeString(getUserName());  
                                         break;
                       case 111 : /*case 111 : 	TAG_FETCH_USER_NAME_AND_ID_WITH_GID = 111;*/
                                               s.writeInt(getGid());  
                                               s.writeInt(getOrgGid());  
                                               s.writeInt(getUid());  
                                         break;
        }
}

  public void _printOut() { 
     }
}




     class OZRepositoryResponseUserID : OZCPResponseAbstract{ 
    public OZRepositoryResponseUserID() {
      setClassName("oz.framework.cp.message.repository.OZRepositoryResponseUserID");
    }                
    /// <summary>
    /// This response keeps its own type field and accessors, and read and write use them for the
    /// code.
    /// </summary>
    protected int  gid;
    protected int type;
    protected int  uid;

    public int       getGid() { return gid;  
                           }
    public void      setGid(int s) { gid=s; 
                     }
     
    public int       getUid() { return uid;
                           }
    public void     setUid(int s) {  uid = s; 
                    }
    public int getType()    { return type     ; }
    public void   setType(int s) { type=s; }
       


    /// <summary>
    /// Reuses the request codes but carries different data: 109 returns a group id, 110 returns a
    /// user id, and 111 returns nothing after the type.
    /// </summary>
    public override void read(common.io.CJDataInputStream s)  { 
                                       base.read(s);
                                      // read() must write() 순서 동일함.

                                       setType(s.readInt());

                                       switch(type)  {

/** 사용자 ID 조회 */
                   case 109 :    setGid(s.readInt());   break; 
                   case 110 :    setUid(s.readInt());   break;
                   case 111 :    break;
 
}
 
}

    /// <summary>
    /// Mirrors read: the group id for 109, the user id for 110, and no payload for 111 or any other
    /// code.
    /// </summary>
    public override void     write(common.io.CJDataOutputStream s)  {
      base.write(s);
       s.writeInt(getType());

       switch(type)  {
/** 사용자 ID 조회 */
                   case 109 :   s.writeInt(getGid());  
                                         break; 
                   case 110 :   s.writeInt(getUid());   
                                         break;
                   case 111 :   break;
}
}
    private void    _printOut()  {
                     }
}

    class OZRepositoryRequestUserLogin : OZCPRequestAbstract{
    public OZRepositoryRequestUserLogin() {
        setClassName("oz.framework.cp.message.repository.OZRepositoryRequestUserLogin");
    }

    protected string userName;
    protected int uid;
    protected int loginDVal;


    public string getUserName() {return userName;}
    public void   setUserName(string s) { userName=s;}

public int getUid() {return uid;}
public void setUid(int s) { uid=s;}
    public int getLoginDVal() { return loginDVal;}
    public void setLoginDVal(int s) { loginDVal=s;}
    /// <summary>
    /// Stacked case labels share one body. Codes 104 and 105 read a user name; 106, 188, 189 and
    /// 190 read a user id; 156 reads the login value; 176 reads nothing beyond the type.
    /// </summary>
    public override void read(common.io.CJDataInputStream s)  { 
       base.read(s);
       // read() must write() 순서 동일함.

    setType(s.readInt());

       switch(type)  {
/**   사용자에 로그인 및 접근 가능한 리포지토리 필터링 정보 가져오기 */
         case 104 : //TAG_LOGIN_BY_USER_NAME         : 
         case 105 : //TAG_LOGOUT_BY_USER_NAME        : 
                setUserName(s.readString());               
                                              break;
         case 106 : //TAG_LOGIN_BY_USER_ID           : 

         case 188 : //TAG_INSERT_LOGIN                : 
         
         case 189 : //TAG_UPDATE_LOGIN_BY_USER_ID     : 
         
         case 190 : //TAG_FETCH_DISPATCHER_LOGIN_INFO : 
                  setUid(s.readInt());                                       
                                             break;
         case 156 : //TAG_LOGIN_DVAL_BY_UNAME         :
                   setLoginDVal(s.readInt());
                                                  break;

  case 176 : //TAG_USER_LOGIN_CHECK: 

                                              break;
     }//switch(type)
 

}

    /// <summary>
    /// Uses the same grouping of codes as read, so each payload lands where the receiving side
    /// looks for it.
    /// </summary>
    public override void write(common.io.CJDataOutputStream s)  { 
       base.write(s);

      s.writeInt(getType());
       switch(type)  {
/**   사용자에 로그인 및 접근 가능한 리포지토리 필터링 정보 가져오기 */
         case 104 : //TAG_LOGIN_BY_USER_NAME         : 
         case 105 : //TAG_LOGOUT_BY_USER_NAME        : 
                s.writeString(getUserName());                                              
                                 break;
         case 106 : //TAG_LOGIN_BY_USER_ID           : 

         case 188 : //TAG_INSERT_LOGIN                : 
         
         case 189 : //TAG_UPDATE_LOGIN_BY_USER_ID     : 
         
         case 190 : //TAG_FETCH_DISPATCHER_LOGIN_INFO : 
                 s.writeInt(getUid());                                       
                                  break;
         case 156 : //TAG_LOGIN_DVAL_BY_UNAME         :
                  s.writeInt(getLoginDVal());
                                                  break;
   case 176 : //TAG_USER_LOGIN_CHECK: 
                                                    break;
     }//switch(type)
 
}

  public void _printOut() { 
  }
}


     class OZRepositoryResponseUserLogin : OZCPResponseAbstract{
    public OZRepositoryResponseUserLogin() {
        setClassName("oz.framework.cp.message.repository.OZRepositoryResponseUserLogin");
    }
    protected int type;
    public int getType() {return type;}
    public void setType(int s) { type=s;}

    /// <summary>
    /// Defaults to false, so a code whose read never sets the flag reports login as not enabled.
    /// </summary>
    protected bool checkEnableLogin=false;

     public bool getCheckEnableLogin() { return checkEnableLogin;}
     public void        setCheckEnableLogin(bool s) { checkEnableLogin=s;}

    /// <summary>
    /// For 176, reads the flag. If the other side passes the first version check, it also reads a
    /// count and that many strings. Each string becomes a key with an empty value in the shared
    /// privacy pool, so repeats collapse into one entry and earlier entries stay; a count of zero
    /// leaves the pool as it was.
    /// </summary>
    public override void read(common.io.CJDataInputStream s)  { 
         base.read(s);
         setType(s.readInt());

    switch(type)  {
/**   사용자에 로그인 및 접근 가능한 리포지토리 필터링 정보 가져오기 */
        case 176 : //TAG_USER_LOGIN_CHECK  
                                          setCheckEnableLogin( s.readBoolean() );  
                                            if(env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20070103 ) {                                                              
                                                 int n_cnt = s.readInt();
                                                 for(int i=0;i<n_cnt;i++) {
                                                     // Readers past the later version constant receive
                                                     // each string encrypted, so it goes through the
                                                     // decrypt call before being stored; older ones store
                                                     // the string as read.
                                                     if(env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20070618 ) {
                                                        OZCPGlobalPool.global_pool_PRIVACY_INFO.put(common.io.CPC1Decode128InputStream.Decrypt("YOUR_ENCRYPT_KEY",s.readString()),"");
                                                     }
                                                     else {
                                                        OZCPGlobalPool.global_pool_PRIVACY_INFO.put(s.readString(),"");
                                                     } 
                                                 } 
                                            }

                                             break;
        // Code 190 carries only the login-enabled flag.
        case 190 : //TAG_FETCH_DISPATCHER_LOGIN_INFO :        
                                          setCheckEnableLogin( s.readBoolean() );                                           
                                          break;

        // These codes carry no payload after the type, and an unlisted code likewise reads nothing
        // more.
        case 104 : //TAG_LOGIN_BY_USER_NAME         : 
        case 105 : //TAG_LOGOUT_BY_USER_NAME        : 

         case 188 : //TAG_INSERT_LOGIN                : 
         
         case 189 : //TAG_UPDATE_LOGIN_BY_USER_ID     : 
 
         case 156 : //TAG_LOGIN_DVAL_BY_UNAME         :
         
         break;


     }

}

    /// <summary>
    /// Writes the flag for 176 and 190 and nothing else after the type; the other listed codes, and
    /// any unlisted one, write only the base fields and the type.
    /// </summary>
    public override void write(common.io.CJDataOutputStream s)  { 
       base.write(s);
       s.writeInt(getType());
    switch(type)  {
/**   사용자에 로그인 및 접근 가능한 리포지토리 필터링 정보 가져오기 */
        case 176 :                                       
         case 190 : //TAG_FETCH_DISPATCHER_LOGIN_INFO :                                        
                                          s.writeBoolean(getCheckEnableLogin());                                          
                                          break;

        case 104 : //TAG_LOGIN_BY_USER_NAME         : 
        case 105 : //TAG_LOGOUT_BY_USER_NAME        : 

         case 188 : //TAG_INSERT_LOGIN                : 
         
         case 189 : //TAG_UPDATE_LOGIN_BY_USER_ID     : 
 
         case 156 : //TAG_LOGIN_DVAL_BY_UNAME         :
         
         break;


     }

}

  public void _printOut() { 
  }
}
}
