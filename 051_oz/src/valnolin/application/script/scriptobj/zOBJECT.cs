/*
 * Wrappers that let scripts read and edit data-store metadata: ZSOMetaDataStore exposes a store's
 * data sets and actions, ZSOMetaDataSet exposes a set's fields, and ZSOMetaField exposes one
 * field's attributes. Each wrapper keeps a reference to the underlying object and forwards
 * attribute reads and writes to it, so edits made through a wrapper change the shared metadata.
 * The Get methods fill a JavaScript array supplied by the script, and the Add methods create and
 * register a new object only when the name is free.
 */
using System;
using oz.cframework.cp.client;
using oz.application.script.scriptobj;

namespace valnolin.application.script.scriptobj
{
    internal class ZSOMetaDataSet
    {
        private OZDataSet m_rcDataSet;

        public ZSOMetaDataSet(OZDataSet rcDataSet)
        {
            m_rcDataSet = rcDataSet;
        }

        ~ZSOMetaDataSet() { }

        public string GetAttribute(string strName) { return m_rcDataSet.getAttr(strName); }
        public void SetAttribute(string strName, string strValue) { m_rcDataSet.setAttr(strName, strValue); }

        /// <summary>
        /// Fills the script's array in place instead of returning one. If obj is not an array, or
        /// the set has no field list, the array is left untouched. Each call builds new wrappers,
        /// so two calls give distinct script objects over the same fields.
        /// </summary>
        public void GetFields(Jint.Native.JsValue obj)
        {
            if (JsHelper.IsJsArray(obj))
            {
                JsArray rcArray = obj as JsArray;
                OZList<OZField> rcFieldList = m_rcDataSet.getFieldList();

                if(rcFieldList != null)
                {
                    OZField rcField;
                    int nSize = rcFieldList.size();
                    // The length is set before the elements are written. With 3 fields it becomes
                    // 3, and then the keys "0", "1" and "2" are assigned.
                    rcArray.Set("length", rcFieldList.size());

                    for (int i = 0; i < nSize; i++)
                    {
                        rcField = rcFieldList[i];
                        ZSOMetaField rcSOField = new ZSOMetaField(rcField);
                        // The index is turned into a string property key, so i = 0 writes key "0".
                        rcArray[i + ""] = JsHelper.Wrap(rcArray, rcSOField);
                    }
                }
            }
        }

        public ZSOMetaField AddField(string name)
        {
            OZField rcField = null;
            // getField reports whether the name exists and, by ref, may hand back the matching
            // field.
            bool result = m_rcDataSet.getField(name, ref rcField);

            // When getField finds a field under this name, nothing is added and the script receives null.
            if (result == true) return null;
            
            rcField = new OZField();
            rcField.setAttr("NAME", name);
            // Every added field starts with TYPE "12" and is registered in the set before the
            // wrapper is made. A script can change this later through SetAttribute.
            rcField.setAttr("TYPE", "12");
            m_rcDataSet.add(rcField);

            ZSOMetaField rcSOField = new ZSOMetaField(rcField);            
            return rcSOField;
        }

        public bool RemoveField(string name)
        {
            return m_rcDataSet.removeField(name);            
        }

        public void RemoveAllField()
        {
            m_rcDataSet.removeAllField();
        }
    }

    internal class ZSOMetaField
    {
        private OZField m_rcField;

        public ZSOMetaField(OZField rcField)
        {
            m_rcField = rcField;
        }

        ~ZSOMetaField() { }

        public string GetAttribute(string strName) { return m_rcField.getAttr(strName); }
        public void SetAttribute(string strName, string strValue) { m_rcField.setAttr(strName, strValue); }

    }

    internal class ZSOMetaDataStore
    {
        /// <summary>
        /// m_rcODI is used only for the name lookup in AddDataSet. m_rcStore is the target of every
        /// read, add and remove.
        /// </summary>
        private OZDataInfo m_rcODI;
        private OZDataStore m_rcStore;

        public ZSOMetaDataStore(OZDataInfo rcODI, OZDataStore rcStore)
        {
            m_rcODI = rcODI;
            m_rcStore = rcStore;
        }

        ~ZSOMetaDataStore() { }

        public string GetAttribute(string strName) { return m_rcStore.getAttr(strName); }
        public void SetAttribute(string strName, string strValue) { m_rcStore.setAttr(strName, strValue); }

        /// <summary>
        /// Works the same way as GetFields, but over the store's data sets. There is no null check
        /// on the list here.
        /// </summary>
        public void GetDataSets(Jint.Native.JsValue obj)
        {
            if (JsHelper.IsJsArray(obj))
            {
                JsArray rcArray = obj as JsArray;
                OZList<OZDataSet> rcSetList = m_rcStore.getDataSetList();
                int nSize = rcSetList.size();
                rcArray.Set("length", nSize);

                OZDataSet rcSet;
                for (int i = 0; i < nSize; i++)
                {
                    rcSet = rcSetList[i];
                    ZSOMetaDataSet rcSOSet = new ZSOMetaDataSet(rcSet);
                    rcArray[i + ""] = JsHelper.Wrap(rcArray, rcSOSet);
                }
            }
        }

        public void GetDataActions(Jint.Native.JsValue obj)
        {
            if (JsHelper.IsJsArray(obj))
            {
                JsArray rcArray = obj as JsArray;
                OZList<OZAction> rcActionList = m_rcStore.getActionList();
                int nSize = rcActionList.size(); rcArray.Set("length", nSize);

                OZAction rcAction;
                for (int i = 0; i < nSize; i++)
                {
                    rcAction = rcActionList[i];
                    ZSOMetaDataAction rcSOAction = new ZSOMetaDataAction(rcAction);
                    rcArray[i + ""] = JsHelper.Wrap(rcArray, rcSOAction);
                }
            }
        }

        /// <summary>
        /// Returns object, so a script receives either a set wrapper or null.
        /// </summary>
        public object AddDataSet(string name)
        {
            // The duplicate check queries m_rcODI with an empty first argument, while the new set
            // goes into m_rcStore. Any name that lookup finds blocks the add.
            OZDataSet rcSet = m_rcODI.getDataSet("", name);
            if (rcSet != null) return null;

            rcSet = new OZDataSet();
            rcSet.setAttr("NAME", name);
            m_rcStore.addSet(rcSet);           
            
            ZSOMetaDataSet rcSOSet = new ZSOMetaDataSet(rcSet);

            return rcSOSet;
        }

        public bool RemoveDataSet(string name)
        {
            // The store's bool result is passed straight back to the script.
            return m_rcStore.removeSet(name);
        }

        public void RemoveAllDataSet()
        {
            m_rcStore.removeSetALL();
        }
    }

}
