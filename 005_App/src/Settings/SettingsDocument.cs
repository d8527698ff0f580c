/*
 * Reads and updates settings kept as elements and attributes in an XmlDocument, with every node
 * name, attribute name and XPath query taken from LazyStringTable. Most static methods first find
 * a container node under the document element and then read or write a child element or attribute
 * in it. Setters create a missing child element on demand, but the container they start from must
 * already exist. Readers either return defaults with a bool result or dereference the node they
 * expect. The instance members at the end bind one document and forward to the static methods.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Windows.Forms;
using App.Text;

namespace Settings
{
    /// <summary>
    /// Instance wrapper around the static helpers; every instance call works on the single document
    /// given to the constructor.
    /// </summary>
    public class SettingsDocument
    {
        /// <summary>
        /// Shared by all instance methods and never replaced after construction, so changes made
        /// through one call are seen by the next.
        /// </summary>
        private XmlDocument document;

        public SettingsDocument( XmlDocument xmlDoc )
        {
            document = xmlDoc;
        }

        /// <summary>
        /// Writes both limits as decimal text, for example 800 becomes "800", into two existing
        /// child elements of the container node. Neither element is created here, so both must
        /// already be present.
        /// </summary>
        public static void SetDimensions( XmlDocument xmlDoc, int maxWidth, int maxHeight )
        {
            XmlNode imageNode = xmlDoc.DocumentElement.SelectSingleNode( LazyStringTable.GetString199() );
            XmlNode curNode = imageNode.SelectSingleNode( LazyStringTable.GetString200() );
            curNode.InnerText = Convert.ToString( maxWidth );
            curNode = imageNode.SelectSingleNode( LazyStringTable.GetString201() );
            curNode.InnerText = Convert.ToString( maxHeight );
        }

        /// <summary>
        /// Each flag is true only when its attribute holds exactly the value GetString149 returns.
        /// An absent attribute reads as an empty string. The options element must exist.
        /// </summary>
        public static void GetFlags( XmlDocument xmlDoc, out bool disableTitles, out bool disableTags, out bool disableDescription )
        {
            XmlElement optionsElement = xmlDoc.DocumentElement.SelectSingleNode( LazyStringTable.GetString202() ) as
                XmlElement;

            disableTitles = optionsElement.GetAttribute( LazyStringTable.GetString147() ) == LazyStringTable.GetString149();
            disableTags = optionsElement.GetAttribute( LazyStringTable.GetString150() ) == LazyStringTable.GetString149();
            disableDescription = optionsElement.GetAttribute( LazyStringTable.GetString151() ) == LazyStringTable.GetString149();
        }

        /// <summary>
        /// Creates the options element under the container if it is missing, then always writes all
        /// three attributes. True writes the value GetFlags tests for, and false writes the
        /// GetString148 value.
        /// </summary>
        public static void SetFlags( XmlDocument xmlDoc, bool disableTitles, bool disableTags, bool disableDescription )
        {
            XmlNode imageNode = xmlDoc.DocumentElement.SelectSingleNode( LazyStringTable.GetString199() );
            XmlElement optionsElement = imageNode.SelectSingleNode( LazyStringTable.GetString203() ) as XmlElement;
            if( optionsElement == null )
            {
                optionsElement = xmlDoc.CreateElement( LazyStringTable.GetString203() );
                imageNode.AppendChild( optionsElement );
            }

            optionsElement.SetAttribute( LazyStringTable.GetString147(), disableTitles ? LazyStringTable.GetString149() : LazyStringTable.GetString148() );
            optionsElement.SetAttribute( LazyStringTable.GetString150(), disableTags ? LazyStringTable.GetString149() : LazyStringTable.GetString148() );
            optionsElement.SetAttribute( LazyStringTable.GetString151(), disableDescription ? LazyStringTable.GetString149() : LazyStringTable.GetString148() );
        }

        /// <summary>
        /// Returns the element's full inner text, including the text of any nested elements.
        /// </summary>
        public static void GetNodeText( XmlDocument xmlDoc, out string title )
        {
            XmlElement titleElement = xmlDoc.DocumentElement.SelectSingleNode( LazyStringTable.GetString204() ) as
                XmlElement;

            title = titleElement.InnerText;
        }

        /// <summary>
        /// Finds the title element or creates it, then replaces all of its content with the given
        /// text.
        /// </summary>
        public static void SetNodeText( XmlDocument xmlDoc, string title )
        {
            XmlNode imageNode = xmlDoc.DocumentElement.SelectSingleNode( LazyStringTable.GetString199() );
            XmlElement titleElement = imageNode.SelectSingleNode( LazyStringTable.GetString205() ) as XmlElement;
            if( titleElement == null )
            {
                titleElement = xmlDoc.CreateElement( LazyStringTable.GetString205() );
                imageNode.AppendChild( titleElement );
            }

            titleElement.InnerText = title;
        }

        /// <summary>
        /// Both outputs start empty, so a false result leaves them empty. The result is true
        /// whenever the account element exists, even when it has neither attribute.
        /// </summary>
        public static bool TryGetCredentials( XmlDocument xmlDoc, out string nsid, out string iconServer )
        {
            nsid = String.Empty;
            iconServer = String.Empty;

            XmlNode imageNode = xmlDoc.DocumentElement.SelectSingleNode( LazyStringTable.GetString199() );
            XmlElement accountElement = imageNode.SelectSingleNode( LazyStringTable.GetString206() ) as XmlElement;
            if( accountElement != null )
            {
                nsid = accountElement.GetAttribute( LazyStringTable.GetString207() );
                // The icon server is read only when its attribute is present, so an absent
                // attribute leaves the initial empty value in place.
                if( accountElement.HasAttribute( LazyStringTable.GetString208() ) )
                {
                    iconServer = accountElement.GetAttribute( LazyStringTable.GetString208() );
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// The nsid attribute is always overwritten. An empty iconServer skips the write, so any
        /// earlier value stays in place and is not cleared.
        /// </summary>
        public static void SaveCredentials( XmlDocument xmlDoc, string nsid, string iconServer )
        {
            XmlNode imageNode = xmlDoc.DocumentElement.SelectSingleNode( LazyStringTable.GetString199() );
            XmlElement accountElement = imageNode.SelectSingleNode( LazyStringTable.GetString206() ) as XmlElement;
            if( accountElement == null )
            {
                accountElement = xmlDoc.CreateElement( LazyStringTable.GetString206() );
                imageNode.AppendChild( accountElement );
            }

            accountElement.SetAttribute( LazyStringTable.GetString207(), nsid );
            if( iconServer != String.Empty )
            {
                accountElement.SetAttribute( LazyStringTable.GetString208(), iconServer );
            }
        }

        /// <summary>
        /// Removes the first node the query matches, together with its whole subtree. Nothing
        /// happens when there is no match.
        /// </summary>
        public static void RemoveEntry( XmlDocument xmlDoc )
        {
            XmlNode accountElement = xmlDoc.DocumentElement.SelectSingleNode( LazyStringTable.GetString209() );
            if( accountElement != null )
            {
                accountElement.ParentNode.RemoveChild( accountElement );
            }
        }

        /// <summary>
        /// Returns true whenever the element exists, and returns attribute values as stored, empty
        /// if they are absent. The attribute key GetString207 is also used by the credential
        /// methods.
        /// </summary>
        public static bool TryGetAccountInfo( XmlDocument xmlDoc, out string token, out string userName )
        {
            token = String.Empty;
            userName = String.Empty;

            XmlNode imageNode = xmlDoc.DocumentElement.SelectSingleNode( LazyStringTable.GetString199() );
            XmlElement accountElement = imageNode.SelectSingleNode( LazyStringTable.GetString210() ) as XmlElement;
            if( accountElement != null )
            {
                token = accountElement.GetAttribute( LazyStringTable.GetString211() );
                userName = accountElement.GetAttribute( LazyStringTable.GetString207() );
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates the account element if it is missing, then overwrites both attributes each time,
        /// including with empty strings.
        /// </summary>
        public static void SaveAccountInfo( XmlDocument xmlDoc, string token, string userName )
        {
            XmlNode imageNode = xmlDoc.DocumentElement.SelectSingleNode( LazyStringTable.GetString199() );
            XmlElement accountElement = imageNode.SelectSingleNode( LazyStringTable.GetString210() ) as XmlElement;
            if( accountElement == null )
            {
                accountElement = xmlDoc.CreateElement( LazyStringTable.GetString210() );
                imageNode.AppendChild( accountElement );
            }

            accountElement.SetAttribute( LazyStringTable.GetString211(), token );
            accountElement.SetAttribute( LazyStringTable.GetString207(), userName );
        }

        /// <summary>
        /// Same removal pattern as RemoveEntry, but driven by a different query.
        /// </summary>
        public static void RemoveToken( XmlDocument xmlDoc )
        {
            XmlNode accountElement = xmlDoc.DocumentElement.SelectSingleNode( LazyStringTable.GetString212() );
            if( accountElement != null )
            {
                accountElement.ParentNode.RemoveChild( accountElement );
            }
        }

        /// <summary>
        /// Counts the nodes the second query matches under the first node found. The container must
        /// exist, and zero matches gives 0.
        /// </summary>
        public static void CountItems( XmlDocument xmlDoc, out Int32 privatePhotoViewables )
        {
            XmlNode privacyViewableElement = xmlDoc.DocumentElement.SelectSingleNode( LazyStringTable.GetString213() );
            XmlNodeList viewables = privacyViewableElement.SelectNodes( LazyStringTable.GetString214() );
            privatePhotoViewables = viewables.Count;
        }

        /// <summary>
        /// Uses the same container as CountItems with a different child query.
        /// </summary>
        public static void CountEntries( XmlDocument xmlDoc, out Int32 publicPhotoViewables )
        {
            XmlNode privacyViewableElement = xmlDoc.DocumentElement.SelectSingleNode( LazyStringTable.GetString213() );
            XmlNodeList viewables = privacyViewableElement.SelectNodes( LazyStringTable.GetString215() );
            publicPhotoViewables = viewables.Count;
        }

        /// <summary>
        /// One attribute is built once and each matched node receives its own clone, because a
        /// single XmlAttribute instance cannot belong to several elements. Appending replaces any
        /// same-named attribute already on the node.
        /// </summary>
        public static void MarkAllEntries( XmlDocument xmlDoc )
        {
            XmlNode privacyViewableElement = xmlDoc.DocumentElement.SelectSingleNode( LazyStringTable.GetString213() );
            XmlNodeList viewables = privacyViewableElement.SelectNodes( LazyStringTable.GetString215() );
            XmlAttribute idAttribute = xmlDoc.CreateAttribute( LazyStringTable.GetString216() );
            idAttribute.Value = LazyStringTable.GetString148();
            for( int i = 0; i < viewables.Count; i++ )
            {
                viewables[i].Attributes.Append( (XmlAttribute)idAttribute.Clone() );
            }
        }

        /// <summary>
        /// The query is built by substituting method into the {0} slot of the format string. If
        /// nothing matches, the method returns false with empty strings and an empty list.
        /// </summary>
        public static bool TryGetItem( XmlDocument xmlDoc, string method, out string iconFarm, out string iconServer, out List<string> tags )
        {
            iconFarm = String.Empty;
            iconServer = String.Empty;
            tags = new List<string>();

            XmlNode selectedItem = xmlDoc.DocumentElement.SelectSingleNode( String.Format( LazyStringTable.GetString217(), method ) );
            if( selectedItem != null )
            {
                // The variable is reused for three different child elements. The first two must
                // exist, while the third, the tag container, is optional.
                XmlElement iconFarmElement = selectedItem.SelectSingleNode( LazyStringTable.GetString218() ) as XmlElement;
                iconFarm = iconFarmElement.InnerText;
                iconFarmElement = selectedItem.SelectSingleNode( LazyStringTable.GetString207() ) as XmlElement;
                iconServer = iconFarmElement.InnerText;
                iconFarmElement = selectedItem.SelectSingleNode( LazyStringTable.GetString219() ) as XmlElement;
                // Without a tag container the result is still true, with an empty tag list.
                if( iconFarmElement != null )
                {
                    XmlNodeList tagNodes = iconFarmElement.SelectNodes( LazyStringTable.GetString220() );
                    foreach( XmlNode tagNode in tagNodes )
                    {
                        tags.Add( tagNode.InnerText );
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Collects the inner text of every node the query matches, in document order. No match
        /// gives an empty list.
        /// </summary>
        public static void GetAllValues( XmlDocument xmlDoc, out List<string> imageMethods )
        {
            imageMethods = new List<string>();

            XmlNodeList methodCollection = xmlDoc.DocumentElement.SelectNodes( LazyStringTable.GetString221() );
            foreach( XmlNode method in methodCollection )
            {
                imageMethods.Add( method.InnerText );
            }
        }

        /// <summary>
        /// Uses the same method-based lookup as TryGetItem, but here the item must exist. The tag
        /// element is created if missing, and its whole content is replaced by the tags string.
        /// </summary>
        public static void SetItemValue( XmlDocument xmlDoc, string method, string tags )
        {
            XmlNode imageElement = xmlDoc.DocumentElement.SelectSingleNode( String.Format( LazyStringTable.GetString217(), method ) );
            XmlElement tagElement = imageElement.SelectSingleNode( LazyStringTable.GetString222() ) as XmlElement;
            if( tagElement == null )
            {
                tagElement = xmlDoc.CreateElement( LazyStringTable.GetString222() );
                imageElement.AppendChild( tagElement );
            }

            tagElement.InnerText = tags;
        }

        /// <summary>
        /// Counts only the child nodes matched by the GetString224 query. Entries AddChild writes
        /// with the other tag name are not counted.
        /// </summary>
        public static void CountChildren( XmlDocument xmlDoc, out Int32 privateMethodCount )
        {
            XmlNode imageElement = xmlDoc.DocumentElement.SelectSingleNode( LazyStringTable.GetString223() );
            XmlNodeList privateMethods = imageElement.SelectNodes( LazyStringTable.GetString224() );
            privateMethodCount = privateMethods.Count;
        }

        /// <summary>
        /// Unlike CountChildren, this collects the inner text of every child node regardless of
        /// name or node type. A missing list element yields an empty list.
        /// </summary>
        public static void GetChildValues( XmlDocument xmlDoc, out List<string> imageMethods )
        {
            imageMethods = new List<string>();

            XmlElement methodListElement = xmlDoc.DocumentElement.SelectSingleNode( LazyStringTable.GetString223() ) as XmlElement;
            if( methodListElement != null )
            {
                foreach( XmlNode method in methodListElement.ChildNodes )
                {
                    imageMethods.Add( method.InnerText );
                }
            }
        }

        /// <summary>
        /// Creates the list element under the document element on first use. Every call then
        /// appends a new entry, with no check for duplicates, so adding the same method twice
        /// stores it twice.
        /// </summary>
        public static void AddChild( XmlDocument xmlDoc, bool isPrivate, string method )
        {
            XmlNode baseNode = xmlDoc.DocumentElement;
            XmlElement privacyNode = baseNode.SelectSingleNode( LazyStringTable.GetString223() ) as XmlElement;
            if( privacyNode == null )
            {
                privacyNode = xmlDoc.CreateElement( LazyStringTable.GetString223() );
                baseNode.AppendChild( privacyNode );
            }

            // The tag name records privacy: GetString224 for private entries and GetString225
            // otherwise.
            string nodeTag = isPrivate ? LazyStringTable.GetString224() : LazyStringTable.GetString225();
            XmlElement methodNode = xmlDoc.CreateElement( nodeTag );
            privacyNode.AppendChild( methodNode );
            methodNode.InnerText = method;
        }

        /// <summary>
        /// True when the query formed from the id matches no node anywhere under the document
        /// element.
        /// </summary>
        public static bool IsMissing( XmlDocument xmlDoc, string flickrSetId )
        {
            XmlNode flickrSetNode = xmlDoc.DocumentElement.SelectSingleNode( String.Format( LazyStringTable.GetString226(), flickrSetId ) );
            return flickrSetNode == null;
        }

        #region Member Functions
        public void ClearEntry( )
        {
            RemoveEntry( document );
        }

        public void ClearToken( )
        {
            RemoveToken( document );
        }

        public void SetCredentials( string nsid, string iconServer )
        {
            SaveCredentials( document, nsid, iconServer );
        }

        public void SetAccountInfo( string token, string userName )
        {
            SaveAccountInfo( document, token, userName );
        }

        public void SetFlags( bool disableTitles, bool disableTags, bool disableDescription )
        {
            SetFlags( document, disableTitles, disableTags, disableDescription );
        }

        public void SetDimensions( int maxWidth, int maxHeight )
        {
            SetDimensions( document, maxWidth, maxHeight );
        }

        /// <summary>
        /// Converts the out parameter of the static overload into a return value.
        /// </summary>
        public Int32 CountEntries( )
        {
            Int32 publicPhotoViewables;
            CountEntries( document, out publicPhotoViewables );
            return publicPhotoViewables;
        }

        public Int32 CountItems( )
        {
            Int32 privatePhotoViewables;
            CountItems( document, out privatePhotoViewables );
            return privatePhotoViewables;
        }
        
        public void SetNodeText( string title )
        {
            SetNodeText( document, title );
        }
        #endregion

        public void MarkAllEntries( )
        {
            MarkAllEntries( document );
        }
    }
}
