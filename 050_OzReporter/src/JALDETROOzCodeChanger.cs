/*
 * Replaces code values held in string properties of a set of objects with their descriptions,
 * working on a copy so the caller's objects stay as they were. SetChangeField registers a field
 * and loads its code-to-description table from the common-code provider found through the
 * application's service locator. GetCodeChangedList deep-copies the objects through XML
 * serialization and then applies each registration in the order it was added. A field is either a
 * property of T or a two-part "Outer.Inner" path, where Outer holds an array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using Microsoft.Practices.ServiceLocation;
using System.Collections;
using System.Windows;
using JALDETRO.UIFramework;

namespace OzReporter
{
    public class JALDETROOzCodeChanger<T>
    {
        /// <summary>
        /// One entry per SetChangeField call. Because a later entry sees values already replaced by
        /// an earlier one, a field registered twice can be mapped twice.
        /// </summary>
        private List<CodeInfo> CodeList;
        private T[] TargetVoList;

        public JALDETROOzCodeChanger(T[] voList)
        {
            CodeList = new List<CodeInfo>();
            TargetVoList = voList;
        }

        public JALDETROOzCodeChanger(IList<T> voList)
        {
            CodeList = new List<CodeInfo>();
            // ToArray takes the list's contents now, so items added to or removed from the list
            // later are not seen.
            TargetVoList = voList.ToArray();
        }

        public void SetChangeField(string fieldNm, string codeID)
        {
            JALDETRO.UIFramework.UI.ICommonCodeProvider co = ServiceLocator.GetInstance<JALDETRO.UIFramework.UI.ICommonCodeProvider>();

            IList<CommonCodeT> codeList = co.GetCode(codeID);

            // Hashtable.Add throws if the provider returns the same code value twice.
            Hashtable h = new Hashtable();
            foreach (var c in codeList)
                h.Add(c.CodeValue, c.CodeValueDescription);

            CodeList.Add(new CodeInfo()
            {
                FieldName = fieldNm,
                CodeList = h

            });
        }


        public T[] GetCodeChangedList()
        {
            // All replacements are made on this copy, never on TargetVoList.
            T[] newVoList = CloneVO(TargetVoList);

            object o = null;
            string s = null;

            PropertyInfo pi = null;
            T vo;

            foreach (CodeInfo c in CodeList)
            {
                if (!c.FieldName.Contains('.'))
                {
                    pi = typeof(T).GetProperty(c.FieldName);

                    foreach (var e in newVoList)
                    {
                        vo = e;
                        o = pi.GetValue(vo, null);

                        if (o != null)
                        {
                            // The cast throws if the property holds a non-string value, and values
                            // missing from the table are left unchanged.
                            s = (string)o;

                            if (c.CodeList.ContainsKey(s))
                            {
                                pi.SetValue(vo, (string)c.CodeList[s], null);
                            }
                        }
                    }
                }

                else
                {
                    // Only the first two segments are used: for "Items.Code", Items is read on
                    // each object and Code is replaced on each element of that array.
                    string[] fieldChain = c.FieldName.Split('.');

                    pi = typeof(T).GetProperty(fieldChain[0]);

                    object o1 = null;
                    Array a1 = null;
                    PropertyInfo pi2 = null;

                    foreach (var e in newVoList)
                    {
                        vo = e;

                        o1 = pi.GetValue(vo, null);

                        // Values that are not arrays, such as a List, are skipped.
                        if (o1 != null && o1 is Array)
                        {
                            a1 = (Array)o1;

                            object o2 = null;

                            for (int i = 0; i < a1.GetLength(0); i++)
                            {
                                o2 = a1.GetValue(i);

                                // The inner property is resolved from the first element met and
                                // reused for all later elements and objects of this registration.
                                if (pi2 == null)
                                {
                                    pi2 = o2.GetType().GetProperty(fieldChain[1]);
                                }

                                o = pi2.GetValue(o2, null);

                                if (o != null)
                                {
                                    s = (string)o;

                                    if (c.CodeList.ContainsKey(s))
                                    {
                                        pi2.SetValue(o2, (string)c.CodeList[s], null);
                                    }
                                }

                            }

                        }
                    }

                }

            }

            return newVoList;
        }

        private IServiceLocator ServiceLocator
        {
            get
            {
                // Returns null when the running application does not implement IApplication.
                IApplication app = Application.Current as IApplication;
                if (app == null)
                {
                    return null;
                }

                return app.ServiceLocator;
            }
        }

        private ListT CloneVO<ListT>(ListT source)
        {
            // The Serializable flag is checked before XmlSerializer makes the copy.
            if (!typeof(ListT).IsSerializable)
            {
                throw new ArgumentException("The type must be serializable.", "source");
            }

            if (object.ReferenceEquals(source, null))
            {
                return default(ListT);
            }

            XmlSerializer formatter = new System.Xml.Serialization.XmlSerializer(typeof(ListT));

            Stream stream = new MemoryStream();

            using (stream)
            {
                formatter.Serialize(stream, source);
                // The stream is rewound so Deserialize reads from the start of what was just
                // written.
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                return (ListT)formatter.Deserialize(stream);
            }
        }
    }

    /// <summary>
    /// Pairs a field path with its code-to-description table.
    /// </summary>
    class CodeInfo
    {
        internal string FieldName { get; set; }
        internal Hashtable CodeList { get; set; }

    }
}
