/*
 * Keeps a list of item records and one selected token in an XmlDocument, using node and attribute
 * names from LazyStringTable. InitializeDocument clears the document and builds a processing
 * instruction and a root element with two empty child containers. EnsureInitialized builds that
 * skeleton only when the document has no root, while Reset always rebuilds it. The other static
 * methods locate their container by query and read or write attributes on it. They dereference the
 * container without a null check, so the expected structure must exist before they run. The
 * instance members bind one document and forward to these statics.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;

using App.Text;

namespace TokenStorage
{
    /// <summary>
    /// Wraps a single document; every instance call reads or modifies that same document.
    /// </summary>
    class TokenStore
    {
        private XmlDocument document;

        public TokenStore( XmlDocument xmlDoc )
        {
            document = xmlDoc;
        }

        public void Reset( )
        {
            InitializeDocument( document );
        }

        public List<e.ItemRecord> GetItems( )
        {
            List<e.ItemRecord> photoSetCollection;
            ReadItems( document, out photoSetCollection );
            return photoSetCollection;
        }

        public string GetToken( )
        {
            string flickrSetId;
            ReadToken( document, out flickrSetId );
            return flickrSetId;
        }

        /// <summary>
        /// Items are written keyed by their nsid but deleted by their token, so both values
        /// identify the same node only if they stay consistent.
        /// </summary>
        internal void AddItem( e.ItemRecord cw )
        {
            WriteItemNode( document, cw.Token, cw.Nsid, cw.Name );
        }

        /// <summary>
        /// A null record does not clear the token but writes the GetString86 value, which
        /// WriteToken then stores or removes like any other value.
        /// </summary>
        internal void SetToken( e.ItemRecord cw )
        {
            if( cw != null )
            {
                WriteToken( document, cw.Token );
            }
            else
            {
                WriteToken( document, LazyStringTable.GetString86() );
            }
        }

        internal void DeleteItem( e.ItemRecord cw )
        {
            RemoveItemNode( document, cw.Token );
        }

        #region Member Functions
        /// <summary>
        /// Unlike Reset, this leaves an existing document untouched and builds the skeleton only
        /// when no root element exists yet.
        /// </summary>
        internal void EnsureInitialized( )
        {
            if (document.DocumentElement == null)
            {
                InitializeDocument(document);
            }
        }
        #endregion

        public static void InitializeDocument( XmlDocument xmlDoc )
        {
            // Clearing first is required because an XmlDocument allows only one document element,
            // so appending a second root would throw.
            xmlDoc.RemoveAll( );

            xmlDoc.AppendChild( xmlDoc.CreateProcessingInstruction( LazyStringTable.GetString227(), LazyStringTable.GetString228() ) );
            XmlNode rootNode = xmlDoc.CreateElement( LazyStringTable.GetString229() );
            xmlDoc.AppendChild( rootNode );

            rootNode.AppendChild( xmlDoc.CreateElement( LazyStringTable.GetString230() ) );
            rootNode.AppendChild( xmlDoc.CreateElement( LazyStringTable.GetString231() ) );
        }

        /// <summary>
        /// Each record is built from three attributes read off every matched node, in document
        /// order. An absent attribute yields an empty string. The constructor takes them in the
        /// order nsid, name, token.
        /// </summary>
        public static void ReadItems( XmlDocument xmlDoc, out List<e.ItemRecord> photoSetCollection )
        {
            photoSetCollection = new List<e.ItemRecord>( );

            XmlNode setListElement = xmlDoc.SelectSingleNode( LazyStringTable.GetString232() );
            XmlNodeList setCollectionList = setListElement.SelectNodes( LazyStringTable.GetString233() );
            foreach( XmlNode setNode in setCollectionList )
            {
                XmlElement setElement = setNode as XmlElement;
                string setToken = setElement.GetAttribute( LazyStringTable.GetString205() );
                string setNsid = setElement.GetAttribute( LazyStringTable.GetString234() );
                string setName = setElement.GetAttribute( LazyStringTable.GetString235() );

                photoSetCollection.Add( new e.ItemRecord( setNsid, setName, setToken ) );
            }
        }

        /// <summary>
        /// Updates an existing node or inserts a new one. The lookup query is formed from setNsid,
        /// and the nsid attribute is written only when a node is created. The token and the name
        /// are overwritten on every call.
        /// </summary>
        public static void WriteItemNode( XmlDocument xmlDoc, string setToken, string setNsid, string setName )
        {
            XmlNode setListElement = xmlDoc.SelectSingleNode( LazyStringTable.GetString232() );
            XmlElement setElement = setListElement.SelectSingleNode(
                String.Format( LazyStringTable.GetString236(), setNsid ) ) as
                XmlElement;
            if( setElement == null )
            {
                setElement = xmlDoc.CreateElement( LazyStringTable.GetString233() );
                setListElement.AppendChild( setElement );

                setElement.SetAttribute( LazyStringTable.GetString234(), setNsid );
            }

            setElement.SetAttribute( LazyStringTable.GetString205(), setToken );
            setElement.SetAttribute( LazyStringTable.GetString235(), setName );
        }

        /// <summary>
        /// Returns an empty string when the attribute is absent, and the target element itself must
        /// exist.
        /// </summary>
        public static void ReadToken( XmlDocument xmlDoc, out string setToken )
        {
            setToken = String.Empty;

            XmlElement setTargetElement = xmlDoc.SelectSingleNode( LazyStringTable.GetString237() ) as
                XmlElement;
            if( setTargetElement.HasAttribute( LazyStringTable.GetString205() ) )
            {
                setToken = setTargetElement.GetAttribute( LazyStringTable.GetString205() );
            }
        }

        public static void WriteToken( XmlDocument xmlDoc, string setToken )
        {
            XmlElement setTargetElement = xmlDoc.SelectSingleNode( LazyStringTable.GetString237() ) as
                XmlElement;
            // An empty token removes the attribute rather than storing an empty value, so
            // ReadToken then returns its empty default.
            if( setToken == String.Empty )
            {
                setTargetElement.RemoveAttribute( LazyStringTable.GetString205() );
            }
            else
            {
                setTargetElement.SetAttribute( LazyStringTable.GetString205(), setToken );
            }
        }

        /// <summary>
        /// Removes only the first node the token-based query matches. Nothing happens when there is
        /// no match.
        /// </summary>
        public static void RemoveItemNode( XmlDocument xmlDoc, string setToken )
        {
            XmlNode setTokenElement = xmlDoc.SelectSingleNode( String.Format( LazyStringTable.GetString238(), setToken ) );
            if( setTokenElement != null )
            {
                setTokenElement.ParentNode.RemoveChild( setTokenElement );
            }
        }
    }
}
