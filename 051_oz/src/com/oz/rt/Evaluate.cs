/*
 * Resolves report field references into typed values and finds the record set, with its group
 * index (gds), that a reference should read from. getdata reads one field of a record set's
 * current row under a ReportLock and converts the string by a type code into a boolean, ZInteger,
 * ZTime, ZDouble or string, or returns the ExceptionCatch.NoData marker. getDataSource first tries
 * the caller's own source, then special set names, then the component's owner chain, caching
 * results per report. getDataSource_ does the owner-chain walk. getDataOwners gathers components
 * from a band and its parents, and OZObjectToVariant turns getdata results into plain values.
 */
using System;
using java.util;

namespace com.oz.rt
{
	internal class Evaluate
	{
		/// <summary>
		/// Gets the data.
		/// </summary>
		/// <param name="parser_comp">Parser_comp.</param>
		/// <param name="parser_name">Parser_name.</param>
		/// <param name="field_name">Field_name.</param>
		/// <param name="ods">Ods.</param>
		/// <param name="gds">Gds.</param>
		/// <param name="type">Type.</param>
		/// <param name="line">Line.</param>
		/// <param name="column">Column.</param>
		public static object getdata(Parser_Component parser_comp, string parser_name, string field_name, RecordSet ods, int gds, int type, int line, int column)
		{
			// The lock is taken before any read and released in the finally at the end, so every
			// return and throw path below unlocks it.
			var rlock = new ReportLock(ods, gds);
		    try
		    {
		        var bFirstRow = false;
		        // A negative group index is clamped to 0, so a gds of -1 (which getDataSource can
		        // hand back) reads group 0.
		        if (gds < 0) gds = 0;
		        string sData = null;
		        try
		        {
		            // With no record set, sData stays null and falls through to the type
		            // conversion below.
		            if (ods != null)
		            {
		                // A cursor before the first row is advanced one row so the first row's
		                // value can be read, then rewound with first(); bFirstRow records this so
		                // the catch handlers can rewind too.
		                if (ods.getCurrentRow(gds) < 1)
		                {
		                    if (ods.nextRow(gds))
		                    {
		                        bFirstRow = true;
		                        sData = ods.getString(gds, ods.getFieldIndex(field_name));
		                        ods.first(gds);
		                    }else{
		                        // An empty record set gives an empty string when the ignore-null
		                        // flag is set, which the conversion below turns into the type's
		                        // zero value; otherwise the NoData marker is returned.
		                        if( ods.getIgnoreNullData())
		                            sData = "";
		                        else
		                            return ExceptionCatch.NoData;
		                    }
		                }else{
		                    sData = ods.getString(gds, ods.getFieldIndex(field_name));
		                }
		            }
		        }catch(IException ){
		            if(bFirstRow) ods.first(gds);
		            // On an IException the value becomes an empty string only when the owner has
		            // one of the listed type codes and its ignore-empty-parameter flag is set;
		            // codes 4, 75, 76 and 21 are read as ZLabel and 14 as Graph. Anything else
		            // yields NoData.
		            if(parser_comp != null && parser_comp.getOwner() != null && (
		                (parser_comp.getOwner().getType() == 4 && ((ZLabel)parser_comp.getOwner()).IsIgnoreEmptyParameter()) ||
		                (parser_comp.getOwner().getType() == 75 && ((ZLabel)parser_comp.getOwner()).IsIgnoreEmptyParameter()) ||
		                (parser_comp.getOwner().getType() == 76 && ((ZLabel)parser_comp.getOwner()).IsIgnoreEmptyParameter()) ||
		                (parser_comp.getOwner().getType() == 21 && ((ZLabel)parser_comp.getOwner()).IsIgnoreEmptyParameter()) ||
		                (parser_comp.getOwner().getType() == 14 && ((Graph)parser_comp.getOwner()).IsIgnoreEmptyParameter()) 
		                )){
		                sData = "";
		            }else{
		                return ExceptionCatch.NoData;
		            }
		        }catch(OZException ){
		            if(bFirstRow) ods.first(gds);
		            // Other read failures are reported with the reference's line and column and
		            // error code 3, after rewinding the cursor if it was moved.
		            throw new OZViewerException(line, column, 3, parser_name + ": Illigal field name '" + field_name + "'.\nDataSet infomation seems to be destoryed.[2]");
		        }catch(Exception ){
		            if(bFirstRow) ods.first(gds);
		            throw new OZViewerException(line, column, 3, parser_name + ": Illigal field name '" + field_name + "'.\nDataSet infomation seems to be destoryed.[2]");
		        }
		        try
		        {
		            // The type code picks the result kind, and an empty string yields that kind's
		            // zero value: false, ZInteger(0), ZTime(0L), "" or ZDouble(0d).
		            switch(type)
		            {
		                case -7:
		                    // Only the exact, case-sensitive string "TRUE" gives true; a null or
		                    // any other string gives false.
		                    return (sData == "TRUE") ? true : false;
		                case -6:
		                case 4:
		                case 5:
		                    if(StringUtil.equals(sData, ""))return new ZInteger(0);
		                    try{
		                        // The (int) cast drops any fractional part of the parsed number
		                        // before it is wrapped.
		                        return new ZInteger((int)Utility.ToNumber(sData));
		                    } catch (Exception) {
		                        throw new OZViewerException(line, column, 3, parser_name+"Parse to INT failed for the string: "+sData);
		                    }
		                case 91:
		                case 92:
		                case 93:
		                    if(StringUtil.equals(sData, ""))return new ZTime(0L);
		                    // The string only decides emptiness here; the value itself is reread
		                    // from the same field with getDate.
		                    return new ZTime(ods.getDate(gds, ods.getFieldIndex(field_name)));
		                case -4:
		                case -3:
		                case -2:
		                case -1:
		                case 1:
		                case 12:
		                case 2004:
		                case 2005:
		                    if(StringUtil.equals(sData, ""))return "";
		                    return (object)sData;
		                case -5:
		                case 2:
		                case 3:
		                case 6:
		                case 7:
		                case 8:
		                    if(StringUtil.equals(sData, ""))return new ZDouble(0d);
		                    try{
		                        return new ZDouble(Utility.ToNumber(sData));
		                    } catch (Exception) {
		                        throw new OZViewerException(line, column, 3, parser_name+"Parse to DOUBLE failed for the string: "+sData);
		                    }
		                default:
		                    throw new OZViewerException(line, column, 3,
		                            parser_name + "unsupported data type: " + field_name);
		            }
		        } catch (OZException e) {
		            throw new OZViewerException(line, column, 3, parser_name+": " + e.GetErrorMessageSuper());
		        } catch (IException) {
		            return ExceptionCatch.NoData;
		        } catch (OZViewerException e) {
		            // Parse failures already carry their message, so they are rethrown here
		            // instead of reaching the generic handler below.
		            throw e;
		        } catch (Exception) {
		            throw new OZViewerException(line, column, 3, parser_name+": Illigal field name '" + field_name + "'.\nDataSet infomation seems to be destoryed.[3]");
		        }
		    }finally{rlock.unlock();}
		}

		/// <summary>
		/// Gets the data source.
		/// </summary>
		/// <param name="pTemplate">P template.</param>
		/// <param name="pSrc">P source.</param>
		/// <param name="srcGDS">Source GDS.</param>
		/// <param name="comp">Comp.</param>
		/// <param name="odi_key">Odi_key.</param>
		/// <param name="dset_name">Dset_name.</param>
		/// <param name="field_name">Field_name.</param>
		/// <param name="gds">Gds.</param>
		public static RecordSet getDataSource(OZTemplate pTemplate, RecordSet pSrc, int srcGDS, Parser_Component comp, string odi_key, string dset_name, string field_name, ref int gds)
		{
			RecordSet src = null;
			// gds is reset first, and each return path below sets it again.
			gds = 0;
			// Null names become empty strings, so a zero length below means "not given".
			if( odi_key == null )odi_key = "";
			if( dset_name == null )dset_name = "";
			if( field_name == null )field_name = "";
			if(pSrc != null){
				// The caller's source is reused, with its own group index, when the dataset name
				// and the ODI name are each either empty or equal to the source's.
				if((StringUtil.length(dset_name) == 0 || StringUtil.equals(pSrc.getDataSourceName(), dset_name))
						&& (StringUtil.length(odi_key) == 0 || StringUtil.equals(pSrc.getODIName(), odi_key))){
					src = pSrc;
					gds = srcGDS;
					return src;
				}
			}else if(StringUtil.length(dset_name) == 0){
				// With no current source and no dataset name there is nothing to look up.
				gds = 0;
				return null;
			}
			if(pTemplate != null){
				// These three names, compared case-insensitively, go straight to the template
				// lookup with group 0.
				if(Utility.CompareNoCase(dset_name, "OZFormParam") == 0
					|| Utility.CompareNoCase(dset_name, "OZSystem") == 0
					|| Utility.CompareNoCase(dset_name, "OZResource") == 0){
					src = pTemplate.getDataSourceByName(odi_key, dset_name);
					gds = 0;
					return src;
					
				}else if(Utility.CompareNoCase(dset_name, "OZParam") == 0 || comp == null){
					if(StringUtil.length(odi_key) == 0 && pSrc != null){
						odi_key = pSrc.getODIName();
					}
					src = pTemplate.getDataSourceByName(odi_key, dset_name);
					if(src != null){
						gds = 0;
						return src;
					}
					gds = 0;
					var ds = pTemplate.getDataSourcesByName(dset_name);
					if(ds.size() < 1)
						return null;
					if(StringUtil.length(field_name) != 0){
						for( var i = 0; i < ds.size() ; ++i ){
							src = (RecordSet)ds.get(i);
							try{
								// getFieldIndex serves as an existence probe: an exception means
								// the field is absent and the next set is tried.
								src.getFieldIndex(field_name);
								return src;
							}catch( Exception ){
							}
						}
					}
					src = (RecordSet)ds.get(0);
					return src;
				}else{
					// An ODI key that names no set returns null before the owner is even checked.
					if(StringUtil.length(odi_key) != 0){
						src = pTemplate.getDataSourceByName(odi_key, dset_name);
						if(src == null)
							return null;
					}
					if(comp.getOwner() == null){
						if(src != null){
							gds = 0;
							return src;
						}
						// Sets taken from the template-wide list come back with group index -1;
						// only the empty-list case resets it to 0.
						gds = -1;
						var ds_1 = pTemplate.getDataSourcesByName(dset_name);
						if(ds_1.size() < 1){
							gds = 0;
							return null;
						}
						if(StringUtil.length(field_name) != 0){
							for( var i = 0; i < ds_1.size() ; ++i ){
								src = (RecordSet)ds_1.get(i);
								try{
									src.getFieldIndex(field_name);
									return src;
								}catch( Exception ){
								}
							}
						}
						src = (RecordSet)ds_1.get(0);
						return src;
					}
					var rt = comp.getOwner().getDataOwner();
					var pReport = comp.getReport();
					// The cache key joins owner name, ODI key (or field name when the key is
					// empty) and dataset name, e.g. owner "Band1", no ODI key, field "NAME", set
					// "Q1" gives "Band1 / NAME / Q1", or " / NAME / Q1" without an owner.
					String key = "";
					if(pReport != null){
						if(rt != null){
							key = rt.getName()+" / "+(StringUtil.length(odi_key) == 0 ? field_name : odi_key)+" / "+dset_name;
						}else{
							key = " / "+(StringUtil.length(odi_key) == 0 ? field_name : odi_key)+" / "+dset_name;
						}
						// Both caches are written together below, so a hit in SourceCache has a
						// matching GDSCache entry; null results are cached as well.
						if(pReport.SourceCache.containsKey(key)){
							src = pReport.SourceCache.get(key);
							gds = pReport.GDSCache.get(key);
							return src;
						}
					}
					// Without a report the key stays empty and the result is not cached.
					src = Evaluate.getDataSource_(pTemplate, pReport, rt, odi_key, dset_name, field_name, ref gds);
					if(pReport != null){
						pReport.SourceCache.put(key, src);
						pReport.GDSCache.put(key, gds);
					}
					return src;
				}
			}
			gds = 0;
			return src;
		}

		/// <summary>
		/// Gets the data source.
		/// </summary>
		/// <returns>The data source.</returns>
		/// <param name="pTemplate">P template.</param>
		/// <param name="pReport">P report.</param>
		/// <param name="currentParent">Current parent.</param>
		/// <param name="odi_key">Odi_key.</param>
		/// <param name="dset_name">Dset_name.</param>
		/// <param name="field_name">Field_name.</param>
		/// <param name="gds">Gds.</param>
		public static RecordSet getDataSource_(OZTemplate pTemplate, OZReport pReport, Owner currentParent, string odi_key, string dset_name, string field_name, ref int gds)
		{
			RecordSet ret = null;
			// An empty same-named list returns null with gds 0 before any walk.
			var ds = pTemplate.getDataSourcesByName(dset_name);
			if(ds.size() < 1){
				gds = 0;
				return null;
			}
			// base_ keeps the starting owner for the detail search after the upward walk.
			var base_ = currentParent;
			Owner upperLocal = null;
			// Each owner up the chain is checked for a data source with this dataset name and, if
			// given, this ODI key; with no ODI key but a field name, the set must also contain the
			// field or the walk goes on.
			while(currentParent != null){
				ret = currentParent.getDataSource();
				if(ret != null && StringUtil.equals(ret.getDataSourceName(), dset_name)){
					if(StringUtil.length(odi_key) == 0 || StringUtil.equals(ret.getODIName(), odi_key)){
						gds = currentParent.getGDSIndex();
						if(StringUtil.length(odi_key) == 0 && StringUtil.length(field_name) != 0){
							try{
								ret.getFieldIndex(field_name);
								return ret;
							}catch(Exception){
							}
						}else{
							return ret;
						}
					}
				}
				// A master name redirects the walk to the named data band of a
				// LogicalPageEvaluator's page, or the named expander of a QuerySet's PageManager;
				// upperLocal remembers the last owner reached this way.
				var name = currentParent.getMasterName();
				if(StringUtil.length(name) != 0){
					if(currentParent is LogicalPageEvaluator){
						if(((LogicalPageEvaluator)currentParent).getPage() != null){
							var dbLoc = ((LogicalPageEvaluator)currentParent).getPage().getDataBandByName(name);
							if(dbLoc != null){
								currentParent = dbLoc.getDataOwner();
								upperLocal = currentParent;
								continue;
							}
						}
					}else if(currentParent is QuerySet && ((QuerySet)currentParent).PageManager != null){
						var pmLoc = ((QuerySet)currentParent).PageManager.getExpanderByName(name);
						if(pmLoc != null){
							currentParent = pmLoc.getDataOwner();
							upperLocal = currentParent;
							continue;
						}
					}
				}
				// Otherwise the walk moves to the parent band's data owner; this cast requires
				// every owner reaching here to be a Parser_Component.
				var db1 = ((Parser_Component)currentParent).getParentBand();
				if(db1 != null){
					currentParent = db1.getDataOwner();
				}else{
					currentParent = null;
				}
			}
			// After the upward walk fails, details are searched from the starting owner, then from
			// the last redirected owner if it differs.
			currentParent = base_;
			if(currentParent != null){
				var detail = currentParent.findSourceInDetail(odi_key, dset_name, field_name);
				if(detail != null){
					ret = detail.getDataSource();
					if(ret != null){
						gds = detail.getGDSIndex();
						return ret;
					}
				}
				if(upperLocal != null && upperLocal != currentParent){
					detail = upperLocal.findSourceInDetail(odi_key, dset_name, field_name);
					if(detail != null){
						ret = detail.getDataSource();
						if(ret != null){
							gds = detail.getGDSIndex();
							return ret;
						}
					}
				}
			}
			// Template-wide fallbacks return group index -1.
			gds = -1;
			if(StringUtil.length(odi_key) != 0){
				ret = pTemplate.getDataSourceByName(odi_key, dset_name);
				if(ret != null){
					return ret;
				}
			}
			if(StringUtil.length(field_name) != 0){
				var i = 0;
				while(i < ds.size()){
					ret = (RecordSet)ds.get(i);
					try{
						ret.getFieldIndex(field_name);
						return ret;
					}catch(Exception){
					}
					++i;
				}
			}
			// The list is known to be non-empty from the check at the top.
			ret = (RecordSet)ds.get(0);
			return ret;
		}

		/// <summary>
		/// Gets the data owners.
		/// </summary>
		/// <param name="rt">Rt.</param>
		/// <param name="band">Band.</param>
		public static void getDataOwners(ArrayList<Parser_Component> rt, Band band)
		{
			// Starting at the given band, components of selected type codes are appended to rt for
			// this band and each parent; the loop ends at a null parent or when the chain returns
			// to the start band.
			var bandLoc = band;
			int type;
			do{
				if(bandLoc == null)
					break;
				// Band types 42, 100 and 300 contribute component types 4 and 75, type 11
				// contributes 14, and 77 contributes 4 and 75 from its BandPhoto query sheet; any
				// other band is looked up by its owner's type with the same table.
				switch((type = bandLoc.getType())){
				case 42:
				case 100:
				case 300:
					bandLoc.getComponentsByType<Parser_Component>(4, rt);
					bandLoc.getComponentsByType<Parser_Component>(75, rt);
					break;
				case 11:
					bandLoc.getComponentsByType<Parser_Component>(14, rt);
					break;
				case 77:
					var p = ((BandPhoto)bandLoc).getQuerySheet();
					if(p != null){
						p.getComponentsByType<Parser_Component>(4, rt);
						p.getComponentsByType<Parser_Component>(75, rt);
					}
					break;
				default:
					if(bandLoc.getOwner() != null){
						switch((type = bandLoc.getOwner().getType())){
						case 42:
						case 100:
						case 300:
							bandLoc.getOwner().getComponentsByType<Parser_Component>(4, rt);
							bandLoc.getOwner().getComponentsByType<Parser_Component>(75, rt);
							break;
						case 11:
							bandLoc.getOwner().getComponentsByType<Parser_Component>(14, rt);
							break;
						case 77:
							var p1 = ((BandPhoto)bandLoc.getOwner()).getQuerySheet();
							if(p1 != null){
								p1.getComponentsByType<Parser_Component>(4, rt);
								p1.getComponentsByType<Parser_Component>(75, rt);
							}
							break;
						default:
							break;
						}
					}
					break;
				}
				bandLoc = bandLoc.getParentBand();
			}while (bandLoc != band);
		}

		/// <summary>
		/// Converts a getdata result to a plain value: NoData becomes null, ZTime its time, ZDouble
		/// its float, ZInteger its int, a Boolean the string "true" or "false", and anything else
		/// its string form.
		/// </summary>
		public static object OZObjectToVariant(object rst)
		{
			if (rst == ExceptionCatch.NoData) return null;
            if (rst is ZTime)
                return ((ZTime)rst).getTime();
            else if (rst is ZDouble)
                return ((ZDouble)rst).AsFloat();
            else if (rst is ZInteger)
                return ((ZInteger)rst).intValue();
            else if (rst is Boolean)
                return (((Boolean)rst)==true)?"true":"false";
            else
                return StringUtil.toString(rst);
		}
	}

}
