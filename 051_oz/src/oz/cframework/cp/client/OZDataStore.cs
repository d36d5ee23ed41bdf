/*
 * Groups data sets and actions under one store whose name is held as the NAME attribute. Sets and
 * actions keep insertion order and are found by exact name. read fills only the class id and
 * attributes, and sets and actions are added afterwards through addSet and addAction.
 */
using common.io;
using oz.client.util;
using CJString = JavaStringMethods;

namespace oz.cframework.cp.client
{
	class OZDataStore : OZJNIEnable 
	{
		private OZList<OZDataSet> m_pSets;
		private OZList<OZAction> m_pActions;

		/// <summary>
		/// Without a name, the store is called temp.
		/// </summary>
		public OZDataStore() : this("temp")
		{
		}


		public OZDataStore(string _strName)
		{
			m_pSets 		= new OZList<OZDataSet>();
			m_pActions 		= new OZList<OZAction>();
			attr_list		= new CJOZAttributeList();
			
			attr_list.put("NAME", _strName);
		}


		public OZList<OZDataSet> getDataSetList()
		{
			return m_pSets;
		}

		public OZList<OZAction> getActionList()
		{
			return m_pActions;
		}

		public void addSet(OZDataSet dset_rc)
		{
			m_pSets.add(dset_rc);
		}

		public void addSetList(OZList<OZDataSet> rhs)
		{
		    for( int i = 0 ; i < rhs.size() ; ++i )
		        addSet(rhs.get(i));
		}

		public bool removeSetALL()
		{
			m_pSets.RemoveAll();
			return true;
		}


		public bool removeSet(string _strSetName)
		{
			int nSetCnt = m_pSets.size();
			// Scans from the end, so the last set with that name is removed; returns false when
			// none matches.
			for(int i = nSetCnt - 1 ; i >= 0 ; i--)
			{
				string setName = m_pSets.get(i).getName();

				if( CJString.equals(setName, _strSetName) )
				{
					m_pSets.removeAt(i);
					return true;
				}
			}
			return false;
		}

		public OZDataSet getDataSet(string _strSetName)
		{
			
			OZDataSet set;
			// Returns the first set with the given name, or null when none matches.
			for(int i = 0 ; i < m_pSets.size() ; i++)
			{
				set = m_pSets.get(i);
				if( CJString.equals(set.getName(), _strSetName) )
					return set;
			}

			return null;		
		}

		public void addAction(OZAction action_rc)
		{
			m_pActions.add(action_rc);
		}


		public bool removeAction(string _strActionName)
		{
			// Removes only the first matching action and returns false when none matches.
			for(int i = 0 ; i < m_pActions.size() ; i++)
			{
				if( CJString.equals(m_pActions.get(i).getName(), _strActionName)  )
				{
					m_pActions.removeAt(i);
					return true;
				}
			}
			return false;
		}


		public override void read(CJDataInputStream ins)
		{
			classId = ins.readInt();
			attr_list.read(ins);
		}

	}
} // end of oz.cframework.cp.client
