/*
 * Wraps System.Xml in a small XPath query API. OZXPath holds one node and runs XPath queries
 * against it, OZNode wraps a single match, and OZNodeList steps through a node list with a cursor.
 * Parsing from a stream or string keeps only the document's root element, while OZNode and
 * OZNodeList results hand back an OZXPath rooted at the matched node, so later queries are
 * relative to that node. Parse failures go to RuntimeUtil.SEND_ERROR and are then rethrown as
 * OZXPathException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text; using common.io;
using RuntimeUtil = zyuZ;
using ConvertUtil = JavaStringMethods;

namespace oz.cframework.cp.client.xml
{
    class OZXPath
    {
        System.Xml.XmlNode doc = null;

        /// <summary>
        /// Reads the stream to its end in 1024-byte chunks, cuts off trailing bytes that are zero
        /// or whitespace, and then parses what is left. For example, content ending in "&lt;/a&gt;"
        /// followed by two zero bytes and a newline is shortened so it ends at "&lt;/a&gt;".
        /// </summary>
        public OZXPath(java.io.InputStream ins)
        {
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                byte[] buf = new byte[1024];
                int offset = -1;
			    while ( (offset = ins.read(buf, 0, 1024)) > 0 ) {
                    ms.Write( buf, 0, offset );
			    }

                long len = ms.Length;
                if ( len > 0 ) {
                    // GetBuffer returns the underlying array, which can be longer than the written
                    // data, so only indexes below len are examined.
                    buf = ms.GetBuffer();
                    byte ch = buf[len-1];

                    while ( ch == 0 || RuntimeUtil.isspace((char)ch) ) {
                        len--;
                        // Stops once everything has been trimmed; an all-padding stream is left
                        // empty, and Load then throws into the catch.
                        if ( len <= 0 )
                            break;
                        ch = buf[len-1];
                    }
                    if ( ms.Length != len ){
                        ms.SetLength(len);
                    }
                }
                // Rewinds after the writes; without this the reader would start at the end and see
                // no content.
                ms.Position = 0;
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(System.Xml.XmlReader.Create(ms));
                // Only the root element is kept, so queries are evaluated relative to it.
                this.doc = doc.DocumentElement;
                ms.Close();
            }
            catch ( Exception e )
            {
                RuntimeUtil.SEND_ERROR(ConvertUtil.getMessage(e), e);
                throw new OZXPathException(ConvertUtil.getMessage(e));
            }
        }

        public OZXPath(string ins)
        {
            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(System.Xml.XmlReader.Create(new System.IO.StringReader(ins)));
                this.doc = doc.DocumentElement;
            }
            catch ( Exception e )
            {
                RuntimeUtil.SEND_ERROR(ConvertUtil.getMessage(e), e);
                throw new OZXPathException(ConvertUtil.getMessage(e));
            }
        }

        public OZXPath(System.Xml.XmlNode doc)
        {
            this.doc = doc;
        }

        /// <summary>
        /// The path is evaluated relative to the held node; null means no match.
        /// </summary>
        public OZNode selectSingleNode(string path)
        {
            System.Xml.XmlNode node = doc.SelectSingleNode(path);
            if (node == null)
                return null;
            return new OZNode(node);
        }

		public OZNodeList selectNodeList(string path)
        {
            System.Xml.XmlNodeList nl = doc.SelectNodes(path);
			if ( nl == null )
				return null;

			OZNodeList ret = new OZNodeList(nl);
			return ret;
        }

        /// <summary>
        /// Returns the text of the first match, or null when nothing matches; a matched empty
        /// element gives an empty string, not null.
        /// </summary>
        public string selectSingleNodeString(string path)
        {
            System.Xml.XmlNode node = doc.SelectSingleNode(path);
            if (node == null)
                return null;
            return node.InnerText;
        }
    }

    class OZNode
    {
        System.Xml.XmlNode doc;

        public OZNode(System.Xml.XmlNode doc)
        {
            this.doc = doc;
        }

        public OZXPath getCurrentNode()
        {
            return new OZXPath(doc);
        }
    }

    class OZNodeList
    {
		/// <summary>
		/// Cursor over m_obj. It starts before the first node, so next() must return true before
		/// getValue or getCurrentNode read Current.
		/// </summary>
		private IEnumerator m_rows = null;
		private System.Xml.XmlNodeList m_obj = null;
		
		public OZNodeList() 
		{
		}

		public OZNodeList(System.Xml.XmlNodeList obj) 
		{
			m_obj = obj;
			m_rows = obj.GetEnumerator();
		}

		public bool next() 
		{ 
			if ( m_rows == null )
				return false;
			return m_rows.MoveNext(); 
		}

		/// <summary>
		/// Restarts iteration with a fresh enumerator, so the next call to next() lands on the
		/// first node again.
		/// </summary>
		public void first() 
		{ 
			if ( m_obj == null )
				return;
			m_rows = m_obj.GetEnumerator(); 
		}

		/// <summary>
		/// Empty or whitespace-only text is reported as null rather than returned.
		/// </summary>
		public string getValue() 
		{
			if ( m_rows == null )
				return null;
			string temp = (m_rows.Current as System.Xml.XmlNode).InnerText;
			if ( temp != null && temp.Trim().Length > 0 )
				return temp;
			return null;
		}

		public OZXPath getCurrentNode()
		{
			if ( m_rows == null )
				return null;
			OZXPath	ret = new OZXPath( m_rows.Current as System.Xml.XmlNode );
			return ret;
		}

		/// <summary>
		/// Size of the whole list, whatever the cursor position.
		/// </summary>
		public int getSize()	
		{
			if ( m_rows == null )
				return 0;
			return m_obj.Count;
		}
    }

}
