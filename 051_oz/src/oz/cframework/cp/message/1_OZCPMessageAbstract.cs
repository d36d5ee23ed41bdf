/*
 * Base types for protocol messages. A message carries a class name, a version number and an
 * Environment object. Requests add an integer type and serialise only that environment through
 * read and write, which subclasses override to carry more. Static helpers recognise the sentinel
 * strings used for an unknown id and for the root of a category or group tree.
 */
using oz.cframework.cp.io;
using oz.client.util;
using System;
using common.io;

namespace oz.cframework.cp.message{
	
internal class OZCPMessageAbstract{
        
        /// <summary>
        /// Protocol version identifiers. The constructor starts each message at OZ30_CP_VERSION,
        /// and OZ30_CP_VERSION_AFTER_CURRENT holds the same value as the newest constant listed,
        /// OZOLAP_CP_VERSION_AFTER_20140527.
        /// </summary>
        public const int   OZ30_CP_VERSION 					= 10001    ;
		public const int   OZ30_CP_VERSION_USL25 			= 10002    ;
		public const int   OZ30_CP_VERSION_USL30 			= 10003    ;
		public const int   OZ30_CP_VERSION_AFTER_20040630 	= 20040630 ;
		public const int   OZ30_CP_VERSION_AFTER_20040715 	= 20040715 ;
		public const int   OZ30_CP_VERSION_AFTER_20040909 	= 20040909 ;// add virtual table
		public const int   OZ30_CP_VERSION_AFTER_20041025 	= 20041025 ;// add zoom in request
		public const int   OZ30_CP_VERSION_AFTER_20041026 	= 20041026 ;// modify zoom in request
		public const int   OZ30_CP_VERSION_AFTER_20050126 	= 20050126 ;// modify virtual table
		public const int   OZ30_CP_VERSION_AFTER_20050330 	= 20050330 ;// server, client version
		public const int   OZ30_CP_VERSION_AFTER_20050407 	= 20050407 ;// change picture fine

		public const int   OZ30_CP_VERSION_AFTER_20050708  	= 20050708 ;// add removtPage
		public const int   OZ30_CP_VERSION_AFTER_20050712  	= 20050712 ;// add removtPage
		public const int   OZ30_CP_VERSION_AFTER_20050715  	= 20050715 ;// add removtPage
		public const int   OZ30_CP_VERSION_AFTER_20051223  	= 20051223 ;// add CSV, SAP supporting
		public const int   OZ30_CP_VERSION_AFTER_20060206 	= 20060206 ;// add http-get-single-query-supporting
		public const int   OZ30_CP_VERSION_AFTER_20060526 	= 20060526 ;// add Browser UI new feature
		public const int   OZ30_CP_VERSION_AFTER_20060614 	= 20060614 ;
		public const int   OZ30_CP_VERSION_AFTER_20061201 	= 20061201 ;
		public const int   OZ30_CP_VERSION_AFTER_20070103 	= 20070103 ;
		public const int   OZ30_CP_VERSION_AFTER_20070618 	= 20070618 ;

		public const int   OZOLAP_CP_VERSION_AFTER_20070901 = 20070901 ;
		public const int   OZOLAP_CP_VERSION_AFTER_20080411 = 20080411 ;
		public const int   OZOLAP_CP_VERSION_AFTER_20080505 = 20080505 ;
		public const int   OZOLAP_CP_VERSION_AFTER_20080601 = 20080601 ;
		public const int   OZOLAP_CP_VERSION_AFTER_20080804 = 20080804 ;
		public const int   OZOLAP_CP_VERSION_AFTER_20080901 = 20080901 ;
		public const int   OZOLAP_CP_VERSION_AFTER_20081001 = 20081001 ;
		
		public const int   OZOLAP_CP_VERSION_AFTER_20090323 = 20090323 ;
		public const int   OZOLAP_CP_VERSION_AFTER_20110224 = 20110224 ;
		public const int   OZOLAP_CP_VERSION_AFTER_20140527 = 20140527 ;

		public const int   OZ30_CP_VERSION_AFTER_CURRENT    = 20140527 ;

    protected string   m_strClassName;
    protected int   m_nVersion;
    /// <summary>
    /// getEnvironment returns the object held in this public field, and read calls into that same
    /// object instead of creating a new one.
    /// </summary>
    public oz.cframework.cp.io.Environment env= new oz.cframework.cp.io.Environment();

    public OZCPMessageAbstract(){
        this.m_strClassName = "";
        this.m_nVersion     = OZ30_CP_VERSION;
    }

    public  void setVersion(int _nVersion){
        this.m_nVersion = _nVersion;
    }

    public  int getVersion(){
		this.m_nVersion     = OZ30_CP_VERSION;
        return this.m_nVersion;
    }
    
    public  string getClassName(){
        return this.m_strClassName;
    }

    public  void setClassName(string _strClassName){
        this.m_strClassName = _strClassName;
    }
    
    public  oz.cframework.cp.io.Environment getEnvironment(){
    	return env;
    }
}
}
namespace oz.cframework.cp.message{

internal class OZCPRequestAbstract: OZCPMessageAbstract{
	protected  int type;
	/// <summary>
	/// The base request body is the environment alone. An override of read and write has to keep
	/// the same field order on both sides, so the receiver consumes exactly the bytes the sender
	/// wrote.
	/// </summary>
	public virtual void read(CJDataInputStream ins){
		env.read(ins);
	}
	public virtual void write(CJDataOutputStream os){
		env.write(os);
	}
	public   void setType(int s){
		type = s;
	}
	
	public   int getType(){
		return type;
	}
	/// <summary>
	/// An id counts as unknown when it is "-1" or empty. A null id throws NullReferenceException,
	/// because Equals is called on it.
	/// </summary>
	public static bool RPIsUnknownID(String _id){
		return _id.Equals("-1") || _id.Equals("");
	}

	/// <summary>
	/// "0" and "/" both mark the root; group roots use the same two markers.
	/// </summary>
	public static bool RPIsRootCategory(String _categoryID){
		return _categoryID.Equals("0") || _categoryID.Equals("/");
	}

	public static bool RPIsRootGroup(String _groupID){
		return _groupID.Equals("0") || _groupID.Equals("/");
	}
}
}
