


/*
 * Exposes an OZDataInfo to scripts. Attribute reads and writes pass straight through. The
 * data-store and data-set lists are copied into a script array supplied by the caller, as wrapped
 * ZSOMetaDataStore or ZSOMetaDataSet objects. New stores can be added by name, and every method
 * works on the OZDataInfo given to the constructor.
 */
using oz.cframework.cp.client;

namespace valnolin.application.script.scriptobj
{/*----------------begin namespace----------------*/

	/// <summary>
	/// 用于执行对OZDataInfo的管理。
	/// </summary>
	internal class ZSOMetaODI
	{
		//指定管理代理对象
		private OZDataInfo m_rcODI = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public ZSOMetaODI(OZDataInfo rcODI)
		{
			m_rcODI = rcODI;
		}
		/// <summary>
		/// 析构函数
		/// </summary>
		~ZSOMetaODI()
		{
		}

		public string GetAttribute(string strName)
		{
			return m_rcODI.getAttr(strName);
		}
		public void SetAttribute(string strName,string strValue)
		{
			m_rcODI.setAttr(strName,strValue);
		}

		public void GetDataStores(Jint.Native.JsValue obj)
		{
			// Does nothing unless zyuZ.IsJsArray accepts obj, and the array is filled in place
			// rather than returned.
			if (zyuZ.IsJsArray(obj) == true)
			{
				zqfZ ay = obj as zqfZ;
				OZList<OZDataStore> rcList = m_rcODI.getDataStoreList();
				int i;
				int c = rcList.size();
				// With three stores, length becomes 3 and the keys are "0" to "2".
				ay.Set("length", c);
				OZDataStore rcStore;
				for(i = 0; i < c; i++)
				{
					rcStore = rcList[i];
					ZSOMetaDataStore nd = new ZSOMetaDataStore(m_rcODI,rcStore);
					ay[""+i] = zyuZ.Wrap(ay,nd);
				}
			}
		}
		public void GetDataSets(Jint.Native.JsValue obj)
		{
			if (zyuZ.IsJsArray(obj) == true)
			{
				zqfZ ay = obj as zqfZ;
				OZList<OZDataStore> rcListS = m_rcODI.getDataStoreList();
				int i,j;
				// k runs across all stores so the keys stay continuous: stores holding 2 and 3
				// sets give keys "0" to "4" and length 5.
				int k = 0;
				int cS = rcListS.size();
				OZDataStore rcStore;
				for (i = 0; i < cS; i++)
				{
					rcStore = rcListS[i];
					OZList<OZDataSet> rcList = rcStore.getDataSetList();
					int c = rcList.size();
					OZDataSet rcSet;
					for(j = 0; j < c; j++)
					{
						rcSet = rcList[j];
						ZSOMetaDataSet nd = new ZSOMetaDataSet(rcSet);
						ay["" + k] = zyuZ.Wrap(ay, nd);
						k++;
					}
				}
				ay.Set("length", k);
			}
		}
		public object GetParamSet()
		{
			OZDataSet rcSet = m_rcODI.getParamterSource();
			// Each call builds a new wrapper around the parameter source.
			ZSOMetaDataSet nd = new ZSOMetaDataSet(rcSet);
			return nd;
		}

		/// <summary>
		/// 对分组进行添加。如果分组已经存在，返回null。
		/// </summary>
		public object AddDataStore(string name)
		{
			OZDataStore rcStore = m_rcODI.getDataStore(name);
			if(rcStore != null)
			{
				return null;
			}
			rcStore = new OZDataStore();
			rcStore.setAttr("NAME",name);
			m_rcODI.add(rcStore);
			ZSOMetaDataStore nd = new ZSOMetaDataStore(m_rcODI,rcStore);
			return nd;
		}
	}/*----------------end namespace----------------*/
}
