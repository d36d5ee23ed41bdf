/*
 * Holds a report's data stores and answers lookups over the data sets inside them. Stores are kept
 * in insertion order in dstore_vector. Every search walks the stores, then each store's set list,
 * in that order and returns the first name match, so when two stores hold sets of the same name
 * the earlier store wins. Stores named FILESTORE or HTTPSTORE are merged into an existing store of
 * that name instead of being added again. Master and detail relations are worked out only from
 * each set's master-set name. The name OZParam is reserved for the parameter set: lookups return
 * it directly and name listings skip it.
 */
using System.Collections.Generic;
using System;
using oz.client.util;
using oz.cframework.cp.io;
namespace oz.cframework.cp.client{
internal class OZDataInfoBase:OZJNIEnable{
	protected    OZDataSet      paramSource;
	protected    OZDataSet      includeSet;
	protected    OZField        ozDataModule;
	protected    OZList<OZDataStore>  dstore_vector;
	/// <summary>
	/// Every collection starts empty, so lookups on a new instance find nothing and return null
	/// rather than throwing.
	/// </summary>
	public OZDataInfoBase(){
		dstore_vector = new OZList<OZDataStore>();
		paramSource = new OZDataSet();
		includeSet  = new OZDataSet();
		ozDataModule = new OZField();
		attr_list    = new CJOZAttributeList();
	}

	/// <summary>
	/// The == comparison on strings compares values ordinally; the first store with that name is
	/// returned, or null.
	/// </summary>
	public  OZDataStore getDataStore(string store_name){
		int find = -1; int n = dstore_vector.Count;
		for(find=0;find<n;find++){
			var  s = dstore_vector[find];
			if(s.getName()==store_name)return s;
		}
		return null;
	}
	public  void    add(OZDataStore store){
		OZDataStore prev = null;
		// A second FILESTORE or HTTPSTORE is folded into the one already present: its set list is
		// appended to the earlier store, and the new store object is not added to the list. Any
		// other name is appended even if a store of that name exists, and getDataStore then finds
		// only the first.
		if(store.getName().Equals("FILESTORE")){
			prev = getDataStore("FILESTORE"); 
			if(prev!=null){
				prev.addSetList(store.getDataSetList());
				store = prev;
				return;
			}
		}else if(store.getName().Equals("HTTPSTORE")){
			prev = getDataStore("HTTPSTORE"); 
			if(prev!=null){
				prev.addSetList(store.getDataSetList());
				store = prev;
				return;
			}
		}
		dstore_vector.Add(store);
	}

	/// <summary>
	/// Works like getDataSet, but a set also has to have a FUNCTIONNAME attribute equal to the
	/// given function name, so sets sharing a name can be told apart by function. With an empty
	/// store name, OZParam still returns the parameter set without any function check.
	/// </summary>
	public  OZDataSet   getDataSet_SAP(string _strStoreName, string _strSetName, string _strSAPFunctionName){
		int i = -1;int j = -1;
		if(_strStoreName.Length==0){
			if(_strSetName.Equals("OZParam"))
				return paramSource;
			OZDataStore  dsc; 
			int ii = dstore_vector.Count;
			for(i=0;i<ii;i++){
				dsc = dstore_vector[i];
				var a = dsc.getDataSetList();
				var b =  a.Count;
				for(j=0;j<b;j++){
					var c = a[j];
					if(c.getAttr("FUNCTIONNAME").Equals(_strSAPFunctionName) && c.getName().Equals(_strSetName))										
						return c;
				}
			}
		}
		else {
			var a = getDataStore(_strStoreName); 
			if(a!=null){
				var b = a.getDataSetList();
				var c = b.Count;
				for(i=0;i<c;i++){
					var d = b[i];
					if(d.getAttr("FUNCTIONNAME").Equals(_strSAPFunctionName) && d.getName().Equals(_strSetName))
						return d;
				}
			}
		}
		return null;
	}
	/// <summary>
	/// An empty store name searches all stores in order. A non-empty one searches only the first
	/// store of that name, and an unknown store gives null. A null store name throws on Length.
	/// </summary>
	public   OZDataSet getDataSet(string _strStoreName, string _strSetName){
		int i = -1;int j = -1;
		if(_strStoreName.Length==0){
			if(_strSetName.Equals("OZParam"))
				return paramSource;
			OZDataStore  dsc; 
			int ii = dstore_vector.Count;
			for(i=0;i<ii;i++){
				dsc = dstore_vector[i];
				var a = dsc.getDataSetList();
				var b =  a.Count;
				for(j=0;j<b;j++)
					if(a[j].getName().Equals(_strSetName))
						return a[j];
			}
		}
		else {
			var a = getDataStore(_strStoreName); 
			if(a!=null){
				var b = a.getDataSetList();
				var c =  b.Count;
				for(i=0;i<c;i++)
					if(b[i].getName().Equals(_strSetName))
						return b[i];
			}
		}
		return null;
	}

    public  OZList<OZDataStore> getDataStoreList(){
    	return dstore_vector;
    }

	public  OZDataSet getParamterSource(){
		return paramSource;
	}

	public  OZDataSet getIncludeSet(){
		return includeSet;
	}
	public  OZDataStore getParentDataStore(string setName){
		int ii = -1; int n = dstore_vector.Count; 
		for(ii=0;ii<n;ii++){
			var ds_ = dstore_vector[ii];
			OZDataSet ods;
			var a = ds_.getDataSetList();
			int jj = - 1; int n2 = a.Count;
			for(jj=0;jj<n2;jj++){
				ods = a[jj];
				if(ods.getName().Equals(setName))return ds_;
			}
		}
		return null;
	}
	/// <summary>
	/// Maps every direct or indirect detail of setName to its master's name, or returns null when
	/// there are none or setName is empty. Example: with A master of B and B master of C, asking
	/// for A gives {B: A, C: B}.
	/// </summary>
	public  Dictionary<string,string> getChildDataSetNames(string setName){
		if(setName.Length==0)return null;
		int ii = -1; int n = dstore_vector.Count; 
		OZDataStore ds_=null;OZDataSet ods=null; OZList<OZDataSet> a = null;
		var masters = new Dictionary<string,string>();
		bool added = false;

		for(ii=0;ii<n;ii++){
			ds_ = dstore_vector[ii];
			a = ds_.getDataSetList();
			int jj = - 1; int n2 = a.Count;
			for(jj=0;jj<n2;jj++){
				ods = a[jj];
				if(ods.getName().Equals(setName))continue;
				if(ods.getMasterSetName().Length==0)continue;
				if(ods.getMasterSetName().Equals(setName)){// immediately child
					masters[ods.getName()] = ods.getMasterSetName();
					added = true;
					continue;
				}else if(masters.ContainsKey(ods.getMasterSetName())){// descent but not immediately child 
					masters[ods.getName()] = ods.getMasterSetName();
					added = true;
					continue;
				}else{
					string ds = "";
					var ds2 = ods;
					// Walks up master links by searching all stores. Example: with A as master of
					// B and B master of C, and C scanned before B, the walk from C reaches B,
					// whose master is A, and records B and C. A cycle of master names that never
					// reaches the given set
					// keeps this loop running.
					for(;;){
						// The empty store name searches every store for the master; a master named
						// OZParam yields the parameter set here.
						ds2 = getDataSet(ds, ds2.getMasterSetName());
						// A chain that reaches a root set, or names a master that no store holds,
						// is not under setName and adds nothing.
						if(ds2==null || ds2.getMasterSetName().Length==0){
							break;// next ods
						}
						else if(masters.ContainsKey(ds2.getMasterSetName())) {
							masters[ds2.getName()] = ds2.getMasterSetName();
							masters[ods.getName()] = ods.getMasterSetName();
							added = true;
							break;// next ods
						}
						if(ds2.getMasterSetName().Equals(setName)) {
							masters[ds2.getName()] = ds2.getMasterSetName();
							masters[ods.getName()] = ods.getMasterSetName();
					        added = true;
					        break;
						}
					}//for-all-parents
				}
			}//for-all-dataset
		}
		if(!added)return null;
		return masters;
	}
	/// <summary>
	/// Depth-first: each direct child is appended, then its own descendants, before the scan moves
	/// on, so with A over B over C, asking for A gives B then C. arr is never cleared and
	/// duplicates are kept.
	/// </summary>
	public  void getDescentDataSetNames(string setName, OZList<string> arr){
		if(setName.Length==0)return;
		int ii = -1; int n = dstore_vector.Count; 
		for(ii=0;ii<n;ii++){
			var ds_ = dstore_vector[ii];
			OZDataSet ods;
			var a = ds_.getDataSetList();
			int jj = - 1; int n2 = a.Count;
			for(jj=0;jj<n2;jj++){
				ods = a[jj];
				if(ods.getName().Equals(setName))continue;
				if(ods.getMasterSetName().Length==0)continue;
				if(ods.getMasterSetName().Equals(setName)){// immediately child
					arr.Add(ods.getName());
					getDescentDataSetNames(ods.getName(),arr);
				}
			}//for-all-dataset
		}
	}
	/// <summary>
	/// Only direct children, in store and list order, appended to arr without clearing it.
	/// </summary>
	public  void getDetailDataSetNames(string setName, OZList<string> arr){
		if(setName.Length==0)return;
		int ii = -1; int n = dstore_vector.Count; 
		for(ii=0;ii<n;ii++){
			var ds_ = dstore_vector[ii];
			OZDataSet ods;
			var a = ds_.getDataSetList();
			int jj = - 1; int n2 = a.Count;
			for(jj=0;jj<n2;jj++){
				ods = a[jj];
				if(ods.getName().Equals(setName))continue;
				if(ods.getMasterSetName().Length==0)continue;
				if(ods.getMasterSetName().Equals(setName)){// immediately child
					arr.Add(ods.getName());
				}
			}//for-all-dataset
		}
	}
	/// <summary>
	/// Roots are the sets whose master name is empty; OZParam is left out.
	/// </summary>
	public  void getMasterDataSetNames(OZList<string> setNames){
		int ii = -1; int n = dstore_vector.Count; 
		for(ii=0;ii<n;ii++){
			var ds_ = dstore_vector[ii];
			OZDataSet ods;
			var a = ds_.getDataSetList();
			int jj = - 1; int n2 = a.Count;
			for(jj=0;jj<n2;jj++){
				ods = a[jj];
				if(ods.getName().Equals("OZParam"))continue;
				if(ods.getMasterSetName().Length==0){
					setNames.Add(ods.getName());
				}
			}//for-all-dataset
		}
	}

	public  void getAllDataSetNames(OZList<string> setNames){
		int ii = -1; int n = dstore_vector.Count; 
		for(ii=0;ii<n;ii++){
			var ds_ = dstore_vector[ii];
			OZDataSet ods;
			var a = ds_.getDataSetList();
			int jj = - 1; int n2 = a.Count;
			for(jj=0;jj<n2;jj++){
				ods = a[jj];
				if("OZParam".Equals(ods.getName()))continue;				
				setNames.Add(ods.getName());
			}//for-all-dataset
		}
	}

	/// <summary>
	/// True when the ONLYCLIENT attribute equals "true" in any letter case.
	/// </summary>
	public  bool IsClientOnly(){
		return(string.Compare(getAttr("ONLYCLIENT"),"true",true)==0);
	}
}//class OZDataInfoBase
}
