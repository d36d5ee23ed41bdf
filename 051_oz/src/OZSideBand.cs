/*
 * Groups detail expander bands named in a separator-joined SUBDATALIST and relays the report's
 * setup passes (makeGDSRef, makeCrossRef2, makeCrossRef, makeReportRef) to every child band.
 * During makeGDSRef, listed expanders that share the enclosing band's ODI get a grouped-dataset
 * index, either copied from that band or from a new grouping entry when their master chain leads
 * to its dataset. findSourceInDetail, detailGPSet and find_detailGPSet look only at listed
 * children with the expander type code, and cast those to OZDataExpanderBand. Name and type
 * lookups scan children in order and return the first match or null.
 */
using System;

using System.Xml.Serialization;

	/// <summary>
	///The class is defined for detail band category.
	/// </summary>
	//_@JaFinalClass
	internal class OZSideBand : OZBand
	{		
		/// <summary>
		/// SUBDATALIST is split on this token and X52q joins on it, so both directions must use the
		/// same string.
		/// </summary>
		private const string DataListSeparator = "#%$oz*&^";
		/// <summary>
		/// Type code of the OZDataExpanderBand detail bands; every cast below relies on this check.
		/// </summary>
		private const int DetailExpanderType = 14;

		//_@CO
		protected OZList<String> dataBandNames;

		/// <summary>
		///The constructor method of base class.

		public OZSideBand(OZContainer p) : base(p)
		{
		}

		public OZSideBand(OZSideBand comp, OZContainer p) : base(comp, p)
		{	
			// The clone gets the same list reference, so the clone and the source share one name
			// list until either calls setDataBandName.
			this.dataBandNames = comp.dataBandNames;
		}

		/// <summary>
		///Return an object that was copied by calling clone method of this band.
		/// <returns>Band
		/// </returns>

		public override OZCBaseComponent Clone(OZContainer p)
		{
			OZSideBand newZdz = new OZSideBand(this, p);
			return newZdz;
		}

		/// <summary>
		///Set a band list to be printed.
		/// <returns>void
		/// </returns>

		public void setDataBandName(String s, bool bIgnoreContains) 
		{
			// Each call replaces the list, dropping earlier names; an empty string leaves an empty
			// list, not null.
			this.dataBandNames = new OZList<String>();
		
			if(JavaStringMethods.length(s) < 1) 
				return;

			if(bIgnoreContains)
				this.dataBandNames.add(StringUtil.split2(DataListSeparator, s));
			else
				this.dataBandNames.add(StringUtil.split(DataListSeparator, s));
			
		}

		public String X52q() 
		{
			if(this.dataBandNames == null || this.dataBandNames.length() == 0) 
			{
				return "";
			}
			// The copy has the same length, but only non-empty names are placed at their own index
			// before joining.
			OZList<String> a = new OZList<String>(this.dataBandNames.length());
			String c;
			for(int i=0; i<this.dataBandNames.length(); i++) 
			{
				c = this.dataBandNames.get(i);
				if(!zyuZ.isEmpty(c))
				{
					a.set(i, c);
				}
			}
			return StringUtil.join(DataListSeparator, a);
		}

		/// <summary>
		///Return a band list to be printed.
		/// <returns>String list
		/// </returns>

		public OZList<String> X62q() 
		{
			return this.dataBandNames;
		}

		public OZBand getExpanderByTypeNParent(int type, String name) {
			OZBand elm;
			for (int i = 0; i < this.xvKbQ.length(); ++i) {
				// Every child is cast to OZBand, so this band must hold only bands or the cast
				// throws.
				elm = (OZBand) this.xvKbQ.get(i);
				if ((elm.getType() == type)
						&& JavaStringMethods.equals(elm.getParentName(), name)) {
					return elm;
				}
			}
			return null;
		}

		public OZBand getExpanderByName(String name) {
			for (int i = 0; i < this.xvKbQ.length(); ++i) {
				if (JavaStringMethods.equals(((OZBand) this.xvKbQ.get(i)).getName(), name)) {
					return (OZBand) this.xvKbQ.get(i);
				}
			}
			return null;
		}

		public override bool setAttr(String name, String v) 
		{
			// Base attributes win, so SUBDATALIST is reached only when the base class did not
			// handle the name.
			if(base.setAttr(name, v))
				return true;
			
			if(JavaStringMethods.equals(name, "SUBDATALIST"))
			{
				this.setDataBandName(v, true);
			}
			else
			{
				return false;
			}

			return true;
		}

		public override Object getAttr(String name) 
		{
			Object obj = base.getAttr(name);
			// The xT5cQ sentinel means the base did not handle the name; it is returned again for
			// unknown names so callers can tell.
			if(obj != zyuZ.xT5cQ) return obj;

			if(JavaStringMethods.equals(name, "SUBDATALIST"))
			{
				return this.X52q();
			}
			else
			{
				return zyuZ.xT5cQ;
			}
		}

		//_@E[]
		public override void makeGDSRef(OZContainer pParent, JavaMap<String, OZList<GroupingInfo>> groupingInfosMap) {

			OZBand inputDSExpander;
			int eType;
			GroupingInfo grouping;
			OZBand masterExpander;

			OZBandDataInfo f; 

			if(pParent != null)
			{
				f = pParent.XBYq();	
			}
			else
			{
				f = null;
			}

			// Parent data is ignored when its dataset name or ODI name is empty or its
			// grouped-dataset index is 0, so no expander inherits index 0.
			if ((f != null) && ((JavaStringMethods.length(f.getDataSourceName()) == 0)
					|| (JavaStringMethods.length(f.getODIName()) == 0)
					|| (f.getGDSIndex() == 0))) {
				f = null;
			}

			OZList<OZBand> del_list = new OZList<OZBand>();

			this.getComponentsByName<OZBand>(this.X62q(), del_list);

			int i, j, cnt;
			for (i = 0; i < del_list.size(); ++i) {
				inputDSExpander = del_list.get(i);
				eType = inputDSExpander.getType();
				if ((eType == DetailExpanderType)) {
					masterExpander = this
							.getExpanderByName(((OZDataExpanderBand) inputDSExpander)
									.getMasterName());
					// Only expanders whose master is not another expander in this band, and whose
					// ODI matches the parent's, take an index from the parent.
					if ((masterExpander == null) 
							&& (f != null)
							&& JavaStringMethods.equals(((OZDataExpanderBand) inputDSExpander).getODIName(), f
									.getODIName())) {
						if (JavaStringMethods.equals(((OZDataExpanderBand) inputDSExpander).getDataSourceName(),
								f.getDataSourceName())) {
							((OZDataExpanderBand) inputDSExpander).setGDSIndex(f
									.getGDSIndex());
						} else {
							String parentDSName = this.xmjbQ
									.getMasterSetName(
											((OZDataExpanderBand) inputDSExpander)
													.getODIName(),
											((OZDataExpanderBand) inputDSExpander)
													.getDataSourceName());
							// Walks up the master chain one level per pass until it reaches the
							// parent's "odi/dataset" path or runs out (empty name), in which case
							// no index is set.
							while ((JavaStringMethods.length(parentDSName) != 0)) {
								if (JavaStringMethods.equals(parentDSName, f.getODIName() + "/"
										+ f.getDataSourceName()))
								{
									// Example: if the returned entry has xW4Q 3 and xY4Q holds 1
									// item, the expander gets index 4.
									grouping = OZReportForm._AddGroupingInfo(
											((OZDataExpanderBand) inputDSExpander)
													.getODIName()
													+ "/"
													+ ((OZDataExpanderBand) inputDSExpander)
															.getDataSourceName(),
											groupingInfosMap);
									((OZDataExpanderBand) inputDSExpander)
											.setGDSIndex(grouping.xW4Q
													+ grouping.xY4Q.GetCount());

									break;
								}
								parentDSName = this.xmjbQ.getMasterSetName(
										((OZDataExpanderBand) inputDSExpander).getODIName(),
										parentDSName);
							}
						}
					}

				}
			}
			
			OZBand ze;
			cnt = this.xvKbQ.size();
			// Children are processed after this band's expanders get their indexes, each with this
			// band as the parent.
			for (j = 0; j < cnt; ++j) {
				ze = (OZBand) this.xvKbQ.get(j);
				ze.makeGDSRef(this, groupingInfosMap);
			}
		}

		public override void makeCrossRef() {
			int cnt = this.xvKbQ.size();
			OZBand ze;
			// Base makeCrossRef is not called; only the children run their pass.
			for (int i = 0; i < cnt; ++i) {
				ze = (OZBand) this.xvKbQ.get(i);
				ze.makeCrossRef();
			}
		}

		public override void makeCrossRef2() {
			int cnt = this.xvKbQ.size();
			OZBand ze;
			for (int i = 0; i < cnt; ++i) {
				ze = (OZBand) this.xvKbQ.get(i);
				// Each child is made its own owner before it resolves its references.
				ze.setOwner(ze);
				ze.makeCrossRef2();
			}
		}

		public override void makeReportRef() {
			int cnt = this.xvKbQ.size();
			OZBand ze;
			for (int i = 0; i < cnt; ++i) {
				ze = (OZBand) this.xvKbQ.get(i);
				ze.makeReportRef();
			}
		}

		//_@E[]
		public OZBandDataInfo findSourceInDetail(String odi_key, String dset_name,
				String field_name) {
			
			OZList<OZBand> find_list = new OZList<OZBand>();
			this.getComponentsByName<OZBand>(X62q(), find_list);

			OZBandDataInfo g, fs;
			OZBand elm;
			int cnt = find_list.size();
			for (int i5 = 0; i5 < cnt; ++i5) {
				
				if (find_list.get(i5).getType() == DetailExpanderType) {
					elm = find_list.get(i5);
					g = elm.XBYq();
					if (g != null) {
						IReportDataSource rais1;
						if (((rais1 = g.getDataSource()) != null)
								&& JavaStringMethods.equals(rais1.getDataSourceName(), dset_name)) {
							if ((JavaStringMethods.length(odi_key) == 0)
									|| JavaStringMethods.equals(rais1.getODIName(), odi_key)) {

								// With no ODI key but a field name, a dataset matches only if
								// getFieldIndex does not throw; otherwise the search recurses into
								// that band.
								if ((JavaStringMethods.length(odi_key) == 0)
										&& JavaStringMethods.length(field_name)!=0) {
									try {
										rais1.getFieldIndex(field_name);
										return g;
									} catch (System.Exception) {
									}

								} else {
									return g;
								}

							}
						}

						fs = g
								.findSourceInDetail(odi_key, dset_name,
										field_name);
						if (fs != null) {
							return fs;
						}
					}
				}
				
			}

			return null;
		}

		//_@E[]
		public void detailGPSet(String odi_key, String dset_name, int index,
				int hcIndex) {

			OZList<OZBand> find_list = new OZList<OZBand>();
			this.getComponentsByName<OZBand>(X62q(), find_list);

			OZDataExpanderBand rai1;
			int cnt;
			for (int i5 = 0; i5 < (cnt = find_list.size()); ++i5) {
				if (find_list.get(i5).getType() == DetailExpanderType) {
					rai1 = (OZDataExpanderBand) find_list.get(i5);
					OZGroupedDataSet rais1;
					// An expander is driven only when its dataset's master ODI and master name
					// match the caller's keys.
					if (((rais1 = rai1.getDataSource()) != null)
							&& JavaStringMethods.equals(rais1.getMasterODIName(), odi_key)
							&& JavaStringMethods.equals(rais1.getMasterName(), dset_name)) {
						rai1.detailGPSet(index, hcIndex);
					}
				}
			}

		}

		//_@E[]
		public bool find_detailGPSet(String odi_key, String dset_name) {
			OZList<OZBand> find_list = new OZList<OZBand>();
			this.getComponentsByName<OZBand>(X62q(), find_list);

			OZDataExpanderBand rai1;
			int cnt;
			for (int i5 = 0; i5 < (cnt = find_list.size()); ++i5) {
				if (find_list.get(i5).getType() == DetailExpanderType) {
					rai1 = (OZDataExpanderBand) find_list.get(i5);
					OZGroupedDataSet rais1;
					if (((rais1 = rai1.getDataSource()) != null)
							&& JavaStringMethods.equals(rais1.getMasterODIName(), odi_key)
							&& JavaStringMethods.equals(rais1.getMasterName(), dset_name)) {
						// Returns on the first matching expander; false when none or the list is
						// empty.
						return true;
					}
				}
			}
			return false;
		}



	}
