/*
 * Wraps a user component class named "oz.ucomp." plus a given name, found by reflection, and
 * drives its instance only through methods looked up by name. loadUserClass resolves the type
 * through init and creates the instance with the type's static GetNewInstance or GetCopyInstance.
 * buildInterface then fetches the per-class UserComponentMethods from a static cache. Attribute,
 * painting, auto-size, tooltip, splitting and stream calls all first require m_userObject, then
 * invoke the matching MethodInfo if it is present. Exceptions are logged with SEND_DEBUG and
 * replaced by a default result.
 */
using System;
using System.Linq;
using System.Reflection;
using System.IO;
using common.io;

namespace OZWPFViewer_Lib
{
    internal class OzUser
    {
        public OzUser()
        {
            m_vectorImage = null;
            m_noVectorImage = false;
            m_userType = null;
            m_userObject = null;
        }
        /// <summary>
        /// Public so that splitBind can attach an instance returned by another component directly,
        /// without going through GetNewInstance.
        /// </summary>
        public object m_userObject;
        Type m_userType;
        /// <summary>
        /// Clears all state first, so a failed or repeated load never leaves the previous instance
        /// behind. Returns false for an empty name.
        /// </summary>
        private bool init(string m_ocxPath, string m_workPath, string uName)
        {
            resetProps();

            if (zyuZ.IsEmpty(uName))
            {
                return false;
            }

            try
            {
                // Type.GetType returns null rather than throwing when no type of that name is
                // found. In that case m_userType stays null and init still returns true. The later
                // GetMethod call then throws inside loadUserClass's try block, where the exception
                // is only logged.
                m_userType = System.Type.GetType("oz.ucomp."+uName);
            }
            catch (Exception ex)
            {
                zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
                String strMessage = oz.viewer.res.CStringResource.GetStringResource("61038");
                strMessage += " - ";
                strMessage += "oz.ucomp." + uName;
                zyuZ.SEND_ERROR(strMessage);
                m_userObject = null;
                return false;
            }
            
            return true;

        }

        /// <summary>
        /// Maps the runtime type name of a component instance to its UserComponentMethods.
        /// Reflection lookups therefore happen once per class and are shared by every OzUser.
        /// Access is guarded by locking the map itself.
        /// </summary>
        static readonly JavaMap<string, UserComponentMethods> s_interfaceCache = new JavaMap<string, UserComponentMethods>();
        UserComponentMethods m_userInterface;
        /// <summary>
        /// Leaves m_userInterface null when there is no instance. The lookup and the insert take
        /// the lock separately, and the method table is built outside the lock. Two threads loading
        /// the same class at once can therefore each build one.
        /// </summary>
        private void buildInterface()
        {
            m_userInterface = null;
            if (m_userObject != null)
            {
                String strUserCompClass = (m_userObject.GetType()).ToString();

                lock (s_interfaceCache)
                {
                    if (s_interfaceCache.containsKey(strUserCompClass))
                    {
                        m_userInterface = s_interfaceCache.get(strUserCompClass);
                        return;
                    }
                }

                m_userInterface = new UserComponentMethods(m_userObject.GetType());

                lock (s_interfaceCache)
                {
                    s_interfaceCache.put(strUserCompClass, m_userInterface);
                }
            }
        }

        public bool loadUserClass(string m_ocxPath, string m_workPath, string uName, string strExtraParam)
        {
            return this.loadUserClass(m_ocxPath, m_workPath, uName, strExtraParam, null);
        }
        /// <summary>
        /// With srcComp set, the instance comes from the static GetCopyInstance(srcComp), and no
        /// paths or extra parameter are passed to it. Otherwise the static GetNewInstance() creates
        /// it, and the work path, OCX path and extra parameter are handed over in that order. The
        /// result only reports whether init succeeded: it is true even when the factory method is
        /// missing or throws and m_userObject stays null.
        /// </summary>
        public bool loadUserClass(string m_ocxPath, string m_workPath, string uName, string strExtraParam, Object srcComp)
        {
            if (init(m_ocxPath, m_workPath, uName) == false)
            {
                return false;
            }
            if (srcComp != null)
            {
                try
                {
                    MethodInfo methoditem = m_userType.GetMethod("GetCopyInstance");
                    if (methoditem != null)
                    {
                        m_userObject = methoditem.Invoke(null, new Object[] { srcComp });
                        buildInterface();
                    }
                }
                catch (Exception ex)
                {
                    zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
                }
            }
            else
            {
                try
                {
                    MethodInfo methoditem = m_userType.GetMethod("GetNewInstance");
                    if (methoditem != null)
                    {
                        m_userObject = methoditem.Invoke(null, null);
                        buildInterface();
                        if (m_userObject != null)
                        {
                            // Each setter sits in its own try block, so a failure in one still
                            // lets the following ones run.
                            try
                            {
                                // set WORK PATH
                                methoditem = m_userInterface.xJ2bQ;
                                if (methoditem != null)
                                {
                                    methoditem.Invoke(m_userObject, new Object[] { m_workPath });
                                }
                            }
                            catch (Exception ex)
                            {
                                zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
                            }
                            // set OCX_PATH
                            try
                            {
                                methoditem = m_userInterface.xK2bQ;
                                if (methoditem != null)
                                {
                                    methoditem.Invoke(m_userObject, new Object[] { m_ocxPath });
                                }
                            }
                            catch (Exception ex)
                            {
                                zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
                            }
                            try
                            {
                                methoditem = m_userInterface.xL2bQ;
                                if (methoditem != null)
                                {
                                    methoditem.Invoke(m_userObject, new Object[] { strExtraParam });
                                }
                            }
                            catch (Exception ex)
                            {
                                zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
                }
            }
            return true;
        }

        zrCZ m_vectorImage;// userClass가 비트맵이 아닌 벡터를 그려줄 경우
        bool m_noVectorImage;
        void resetProps()
        {
            m_vectorImage = null;
            m_noVectorImage = false;

            m_userInterface = null;
            m_userObject = null;
            m_userType = null;
        }

        private string m_userName = "";

        /// <summary>
        /// The component's return value is unboxed to bool. False also covers a missing instance, a
        /// missing method and any exception, including a null or non-bool return, which fails the
        /// unboxing.
        /// </summary>
        public bool setAttr(String name, String v)
        {
            if (m_userObject == null)
            {
                return false;
            }

            try
            {
                MethodInfo methoditem = m_userInterface.xM2bQ;
                if (methoditem != null)
                {
                    return (bool)methoditem.Invoke(m_userObject, new Object[] { name, v });
                }
            }
            catch (Exception ex)
            {
                zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
            }
            return false;
        }
        /// <summary>
        /// Returns the component's value cast to String, or null when there is no instance, no
        /// method or the call fails.
        /// </summary>
        public Object getAttr(String name)
        {
            if (m_userObject == null)
            {
                return null;
            }

            try
            {
                MethodInfo methoditem = m_userInterface.xN2bQ;
                if (methoditem != null)
                {
                    String strVal = (String)methoditem.Invoke(m_userObject, new Object[] { name });
                    return strVal;
                }
            }
            catch (Exception ex)
            {
                zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
            }
            return null;
        }

        /// <summary>
        /// After the presence flag comes a length and then the bytes the component wrote into a
        /// MemoryStream. A missing save method or an exception writes length 0, which readMe treats
        /// as nothing to restore.
        /// </summary>
        public void writeMe(CJDataOutputStream os, int version)
        {
            if (m_userObject == null)
            {
                os.writeBoolean(false);
                return;
            }

            os.writeBoolean(true);
            try
            {
                MethodInfo methoditem = m_userInterface.xO2bQ;
                if (methoditem != null)
                {
                    MemoryStream memory = new MemoryStream();
                    methoditem.Invoke(m_userObject, new Object[] { memory });
                    // write
                    os.writeInt((int)memory.Length);
                    os.write(memory.ToArray());
                }
                else
                {
                    os.writeInt(0);
                }
            }
            catch (Exception ex)
            {
                zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
                os.writeInt(0);
            }
        }
        /// <summary>
        /// The bytes are read even when there is no instance, so the stream position stays in step
        /// with what writeMe wrote. A false flag drops the current instance but leaves
        /// m_userInterface as it was.
        /// </summary>
        public void readMe(CJDataInputStream ins, int version)
        {
            if (ins.readBoolean())
            {
                int iLen = ins.readInt();
                if (iLen > 0)
                {
                    Byte[] bData = new Byte[iLen];
                    ins.read(bData, 0, iLen);

                    if (m_userObject != null)
                    {
                        try
                        {
                            MethodInfo methoditem = m_userInterface.xP2bQ;
                            if (methoditem != null)
                            {
                                MemoryStream memory = new MemoryStream(bData);
                                methoditem.Invoke(m_userObject, new Object[] { memory });
                            }
                        }
                        catch (Exception ex)
                        {
                            zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
                        }
                    }
                }
            }
            else
            {
                m_userObject = null;
            }
        }

        //paint
        public void paint(OZCDC pDC, double x, double y, TextComponent pLabel)
        {
            if (m_userObject == null)
            {
                return;
            }
            if ((pDC is OZCanvasDC) == false)
            {
                return;
            }
            OZCanvasDC userDC = (OZCanvasDC)pDC;
            // A vector image from the component takes priority over the drawing methods. The
            // window origin is shifted by (-x, -y) so the image draws at x, y in its own
            // coordinates, then shifted back so the caller's DC ends unchanged.
            if (checkUserVectorImage(pLabel) == true)
            {
                pDC.OffsetWindowOrg(-x, -y);
                zwCZ vv = new zwCZ(m_vectorImage);
                vv.setContext(pDC);
                vv.render();
                pDC.OffsetWindowOrg(x, y);
                return;
            }
            else
            {
                // Page DCs get only the print method, and nothing is drawn if it is absent. Other
                // canvas DCs prefer the variant that also takes the x and y DC offsets, and fall
                // back to the seven-argument one that passes only the scale.
                if (pDC is OZCPageDC)
                {
                    // print
                    try
                    {
                        MethodInfo methoditem = m_userInterface.xQ2bQ;
                        if (methoditem != null)
                        {
                            methoditem.Invoke(m_userObject, new Object[] { userDC.XYuq(), pLabel.getCaption(), x, y, pLabel.getWidth(), pLabel.getHeight(), userDC.get_dc_scale(), userDC.get_x_dc_offset(), userDC.get_y_dc_offset() });
                        }
                    }
                    catch (Exception ex)
                    {
                        zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
                    }
                    return;
                }

                try
                {
                    MethodInfo methoditem = m_userInterface.xR2bQ;
                    if (methoditem != null)
                    {
                        methoditem.Invoke(m_userObject, new Object[] { userDC.XYuq(), pLabel.getCaption(), x, y, pLabel.getWidth(), pLabel.getHeight(), userDC.get_dc_scale(), userDC.get_x_dc_offset(), userDC.get_y_dc_offset() });
                    }
                    else
                    {
                        methoditem = m_userInterface.xS2bQ;
                        if (methoditem != null)
                        {
                            methoditem.Invoke(m_userObject, new Object[] { userDC.XYuq(), pLabel.getCaption(), x, y, pLabel.getWidth(), pLabel.getHeight(), userDC.get_dc_scale() });
                        }
                    }
                }
                catch (Exception ex)
                {
                    zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
                }
            }
        }//paint

       //getAutosize
        public OZSize getAutosize(OZCDC pDC, TextComponent pLabel)
        {
            // The label's own size is the default. The component method must return a double array
            // whose first two items become width and height. A shorter array or another type
            // throws, the exception is logged, and the label size is returned.
            double rw = pLabel.getWidth();
            double rh = pLabel.getHeight();
            if (m_userObject == null)
            {
                return new OZSize(rw, rh);
            }
            if ((pDC is OZCanvasDC) == false)
            {
                return new OZSize(rw, rh);
            }
            OZCanvasDC userDC = (OZCanvasDC)pDC;
            try
            {
                MethodInfo methoditem = m_userInterface.xU2bQ;
                if (methoditem != null)
                {
                    double[] retVals = (double[])methoditem.Invoke(m_userObject, new Object[] { userDC.XYuq(), pLabel.getCaption(), rw, rh });
                    return new OZSize(retVals[0], retVals[1]);
                }
            }
            catch (Exception ex)
            {
                zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
            }
            return new OZSize(rw, rh);
        }

        public bool SetADORecordSet(OZGroupedDataSet ozds, int gds)
        {
            return false;
        }

        public String getTooltip(double x, double y)
        {
            // Returns an empty string rather than null whenever no tooltip can be produced.
            if (m_userObject == null)
            {
                return "";
            }

            try
            {
                MethodInfo methoditem = m_userInterface.xV2bQ;
                if (methoditem != null)
                {
                    return (String)methoditem.Invoke(m_userObject, new Object[] { x, y });
                }
            }
            catch (Exception ex)
            {
                zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
            }
            return "";
        }


        // userClass repeat bind unit
        public void splitBind(string m_ocxPath, string m_workPath, string uName, OZCDC pDC, TextComponent pLabel, OZList<OzUser> userProperties, double firstH, int firstCount, double nextH, double W)
        {
            // Asks the component to split its content into pieces of width W. The first height
            // comes with firstCount when that method exists, and the fallback method omits
            // firstCount. One new OzUser per returned piece is appended to userProperties, and
            // null pieces add null so positions still match the returned array.
            if (m_userObject == null)
            {
                return;
            }
            if ((pDC is OZCanvasDC) == false)
            {
                return;
            }
            OZCanvasDC userDC = (OZCanvasDC)pDC;
            try
            {
                MethodInfo methoditem = m_userInterface.xW2bQ;
                Object[] listObj = null;
                if (methoditem != null)
                {
                    listObj = (Object[])methoditem.Invoke(m_userObject, new Object[] { userDC.XYuq(), pLabel.getCaption(), firstH, firstCount, nextH, W });
                }
                else
                {
                    methoditem = m_userInterface.xX2bQ;
                    if (methoditem != null)
                    {
                        listObj = (Object[])methoditem.Invoke(m_userObject, new Object[] { userDC.XYuq(), pLabel.getCaption(), firstH, nextH, W });
                    }
                }
                if (listObj != null)
                {
                    for (int i = 0; i < listObj.Length; i++)
                    {
                        Object obj = listObj[i];
                        if (obj != null)
                        {
                            OzUser user = new OzUser();
                            // init resolves the type but clears the wrapper, so the returned
                            // object must be assigned after it. buildInterface then picks up the
                            // cached method table for that object's class.
                            user.init(m_ocxPath, m_workPath, uName);
                            user.m_userObject = obj;
                            user.buildInterface();
                            userProperties.Add(user);
                        }
                        else
                        {
                            userProperties.Add(null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
            }
        }//splitBind

        // userClass vector
        public bool checkUserVectorImage(TextComponent pLabel)
        {
            // m_noVectorImage latches once the component lacks the vector method or the call
            // throws. Later paints then skip reflection here and go straight to the drawing
            // methods, and only resetProps during init clears the flag.
            if (m_noVectorImage == true)
            {
                m_vectorImage = null;
                return false;
            }
            try
            {
                MethodInfo methoditem = m_userInterface.xT2bQ;
                if (methoditem != null)
                {
                    // The component returns markup text, which RLParser parses with alpha colours
                    // enabled; its Xygq result becomes m_vectorImage. A null result clears the
                    // image, while an empty string leaves whatever image an earlier call stored.
                    Object oRet = methoditem.Invoke(m_userObject, new Object[] { pLabel.getCaption(), pLabel.getWidth(), pLabel.getHeight() });
                    if (oRet == null)
                    {
                        m_vectorImage = null;
                    }
                    else
                    {
                        String retVal = (String)oRet;
                        if (zyuZ.IsEmpty(retVal) == false)
                        {
                            RLParser p = new RLParser(retVal, 0);
                            p.setUseAlphaColor(true);
                            p.parse(true);
                            m_vectorImage = p.Xygq();
                        }
                    }
                }
                else
                {
                    m_noVectorImage = true;
                    m_vectorImage = null;
                }
            }
            catch (Exception ex)
            {
                m_noVectorImage = true;
                m_vectorImage = null;
                zyuZ.SEND_DEBUG(ex.Message + " " + ex.StackTrace);
            }
            return (m_vectorImage != null);
        }
    }//class
}//namespace
