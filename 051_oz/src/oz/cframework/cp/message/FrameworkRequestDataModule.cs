/*
 * Builds the client's request for a data module or its USDM form and serializes it for the server.
 * Callers fill the item, category, flags, parameters, dataset names and row limits through
 * setters. Then write emits the base data, the type code and a payload whose layout depends on the
 * other side's protocol version from env.getCPYourVersion(). Only GET_DATAMODULE and GET_USDM add
 * a payload; other codes send just the type.
 */
using oz.cframework.cp;
using oz.client.util;

namespace oz.cframework.cp.message{
    class FrameworkRequestDataModule : OZCPRequestAbstract {

    public const int    GET_DATAMODULE          = 380;
    public const int    GET_USDM                = 382;
      

    private int  fetchType;
    private int dmType;
    private int cachedDMType;
    private bool       forceRefresh;

    private bool       doCompress=false; // v3.0
    private int        itemType;  // datamodule type  : sql , eis.
    private int        categoryId;


    private string     m_strLocalCacheKey;


    private string     m_strBaselineDatetime="";

    
    private string     itemName="";  // REPORT_0061,EIS_0076
    private string       itemPath="";
                                 
    private string     categoryName="";

     private ParamList  paramss = new ParamList();

    private CJList<string> invalidDataSet = new CJList<string>();
    private CJList<MaxRowInfo> maxRowList = new CJList<MaxRowInfo>();

    public        FrameworkRequestDataModule() {
                                  setClassName("oz.framework.cp.message.FrameworkRequestDataModule");
             }

    public void     setLocalCacheKey( string str) { m_strLocalCacheKey = str;}


/** refresh datamodule */
     public int       getFetchType() { return fetchType;}
     public void     setFetchType(int s) { fetchType = s;}

    public   void     setDMType      ( int s) { dmType = s;}
    public   int      getDMType      ( ) { return dmType;}
    
    public   void     setCachedDMType( int s) { cachedDMType = s; } // new Acc , new Data , ANY
    public   int      getCachedDMType( )      { return cachedDMType; }
                                            
    /* 업데이트 대상이 되는 DataSet 데이타 */
    public void     getInvalidDataSetList(CJList<string> s) { for(int i=0;i<invalidDataSet.GetCount();i++) s.AddTail(invalidDataSet.GetAt(i));}
    /// <summary>
    /// Appends to the stored list without clearing it, so passing the same names twice sends each
    /// name twice.
    /// </summary>
    public void     setInvalidDataSetList(OZList<string> s) { for(int i=0;i<s.GetCount();i++)invalidDataSet.AddTail(s.GetAt(i));}

    public void getMaxRow(CJList<MaxRowInfo> s){for(int i=0;i<maxRowList.GetCount();i++)s.AddTail(maxRowList.GetAt(i));}


    /// <summary>
    /// Appends like the dataset setter, so row limits from earlier calls are kept.
    /// </summary>
    public void     setMaxRow(OZList<MaxRowInfo> s) { for(int i=0;i<s.GetCount();i++)maxRowList.AddTail(s.GetAt(i));}

    public void setCompress(bool v) { doCompress=v;}


    public   void     setBaselineDatetime(string s) { m_strBaselineDatetime = s;}


   
    public string getItemName() { return itemName;}
    public void setItemName(string s) { itemName = s;}

    public string getItemPath() { return itemPath;}
    public void setItemPath(string s) { itemPath = s;}


    public int getCategoryId() { return categoryId;}
    public void setCategoryId(int s) { categoryId = s;}

    public int getItemType() { return itemType;}
    public void setItemType(int s) { itemType = s;}

    public void setForceRefresh(bool b) { forceRefresh = b;}
    public bool getForceRefresh() { return forceRefresh;}

    public void setCategoryName(string s) { categoryName=s;}

    public string getCategoryName() { return categoryName;}


    /// <summary>
    /// Copies each name/value pair into the request's own list. A null list is ignored, and pairs
    /// added earlier are kept.
    /// </summary>
    public void setParameters(ParamList ps) {  if(ps==null) return;
                                          for(int i=0;i<ps.Size();i++) paramss.Add(ps.ElementAt(i).Name,ps.ElementAt(i).Value);
                                       }
    public  override void     write(common.io.CJDataOutputStream os)  {  base.write(os);

                    os.writeInt(getType());

    int j=0;
    int n = 0;
                    switch(type) {
         // 2004.09.27
         case  GET_USDM :
                         os.writeString(getItemName());
                         os.writeInt(getItemType());
                         os.writeString(getCategoryName());        
        // The compress flag for USDM goes out only when the other side's version reaches this
        // constant; an older reader does not expect the extra boolean.
        if(env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20050126 ) // send datamodule version
            os.writeBoolean(doCompress);

                    break;
        case GET_DATAMODULE :
 
                         os.writeString(getItemName());
                         os.writeInt(getItemType());
                         os.writeString(getCategoryName());        
 
                         os.writeBoolean(forceRefresh);
                           os.writeBoolean(doCompress);

     // The baseline datetime is written only for a reader at or above this version number, which
     // is the side that reads the extra string.
     if ( env.getCPYourVersion() >= 20140527 )
      {
         os.writeString(m_strBaselineDatetime);
      }

       n = paramss.Size();


// When the reader is new enough and compression is on, the count and name/value pairs go into a
// memory buffer, which is gzipped and sent as a byte length followed by the bytes. Otherwise the
// same count and pairs go out uncompressed.
if (env.getCPYourVersion() >= OZOLAP_CP_VERSION_AFTER_20110224 && doCompress)  {
 common.io.MemoryOutputStream mo = new common.io.MemoryOutputStream(4096); 
 common.io.CJDataOutputStream tmp = new common.io.CJDataOutputStream(mo);

  tmp.writeInt(n);
  for(j=0;j<n;j++) {
  tmp.writeString(paramss.ElementAt(j).Name);
  tmp.writeString(paramss.ElementAt(j).Value);
   }
byte[] b2 = common.io.Zip.GZip.compress(mo.getBuffer(),0,mo.size());
  os.writeInt(b2.Length);
  os.write(b2,0,b2.Length);

}
 else {
 os.writeInt(n);

for(j=0;j<n;j++) {
os.writeString(paramss.ElementAt(j).Name);
os.writeString(paramss.ElementAt(j).Value);
}

}

      os.writeInt(getDMType());

     int _n_AVAL_DM_TYPE = getCachedDMType();

     // Only 32 and 33 pass through unchanged; any other cached type, such as 0, is sent as 33.
     if(  _n_AVAL_DM_TYPE != 33 && _n_AVAL_DM_TYPE  !=  32 ) os.writeInt(33);
     else os.writeInt(_n_AVAL_DM_TYPE);

   os.writeInt(getFetchType());

   // Invalid dataset names and max-row entries each go out as a count followed by their items, and
   // each MaxRowInfo writes itself.
   os.writeInt(invalidDataSet.GetCount());
   for(j=0;j<invalidDataSet.GetCount();j++) os.writeString(invalidDataSet.GetAt(j));

   n=maxRowList.GetCount();
   os.writeInt(n);
   for(j=0;j<n;j++) {
      MaxRowInfo  tmpInfo=maxRowList.GetAt(j);
      tmpInfo.Write(os);
   }


                           break;
                 
                                   }  // switch(type)
                          
                          }
  }
}
