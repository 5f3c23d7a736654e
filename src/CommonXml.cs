/*
 * Static helpers that parse an XML string, select one node with an XPath expression, and then read
 * either the node's x and y attributes or one of its direct child elements by name. Each call
 * loads its own document, so nothing is shared between calls. Every helper catches any exception
 * and returns a default: a point at the origin or an empty string. Callers get the same default
 * for empty input, no matching node or no matching child.
 */
using System;
using System.Xml;
using System.Drawing;

namespace TorlaTec
{
    //-------------------------------------------------------------------------
    class CommonXml
    {
        //---------------------------------------------------------------------
        public static Point GetPointFromXml(string Parameters, string Select)
        {
            try
            {
                XmlDocument doc = new XmlDocument();

                // An empty string skips loading and returns the default. A null string throws
                // here, and the catch gives the same result.
                if (Parameters.Length > 0)
                {
                    doc.LoadXml(Parameters);

                    XmlNode node = doc.SelectSingleNode(Select);
                    if (node != null)
                    {
                        string strX = null;
                        string strY = null;

                        // Attribute names are compared exactly, so upper-case X or Y is ignored.
                        // If either attribute is missing, the origin is returned.
                        foreach (XmlAttribute attribute in node.Attributes)
                        {
                            if (attribute.Name == "x")
                            {
                                strX = attribute.Value;
                            }
                            else if (attribute.Name == "y")
                            {
                                strY = attribute.Value;
                            }
                        }
                        if ((strX != null) && (strY != null))
                        {
                            // Non-numeric or out-of-range values make Int32.Parse throw, and the
                            // catch turns that into the origin. For example, x="12" y="7" gives
                            // Point(12, 7).
                            return new Point(Int32.Parse(strX), Int32.Parse(strY));
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ;
            }
            return new Point(0, 0);
        }
        //---------------------------------------------------------------------
        public static string GetParameterFromXml(string strParameters, string strSelect, string strTag)
        {
            try
            {
                XmlDocument doc = new XmlDocument();

                if (strParameters.Length > 0)
                {
                    doc.LoadXml(strParameters);

                    XmlNode node = doc.SelectSingleNode(strSelect);
                    if (node != null)
                    {
                        // Only direct children of the selected node are searched, and the first
                        // one whose name matches is used. InnerXml returns only the content, so
                        // <a>5</a> yields 5.
                        foreach (XmlNode childNode in node.ChildNodes)
                        {
                            if (childNode.Name == strTag)
                            {
                                return childNode.InnerXml;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ;
            }
            return "";
        }
        //---------------------------------------------------------------------
        public static string GetTagFromXml(string strParameters, string strSelect, string strTag)
        {
            try
            {
                XmlDocument doc = new XmlDocument();

                if (strParameters.Length > 0)
                {
                    doc.LoadXml(strParameters);

                    XmlNode node = doc.SelectSingleNode(strSelect);
                    if (node != null)
                    {
                        foreach (XmlNode childNode in node.ChildNodes)
                        {
                            if (childNode.Name == strTag)
                            {
                                // Unlike GetParameterFromXml, this returns the child element with
                                // its own tags, so <a>5</a> yields the whole string <a>5</a>.
                                return childNode.OuterXml;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ;
            }
            return "";
        }
        //---------------------------------------------------------------------
        public static string GetNextTagFromXml(string strParameters, string strSelect, string strTag,int iVolgNr)
        {
            // Counts the matching children seen so far. iVolgNr is zero-based: with children a, b,
            // a and strTag a, iVolgNr 1 returns the second a element. A negative or too large
            // iVolgNr returns an empty string.
            int iPos = 0;

            try
            {
                XmlDocument doc = new XmlDocument();

                if (strParameters.Length > 0)
                {
                    doc.LoadXml(strParameters);

                    XmlNode node = doc.SelectSingleNode(strSelect);
                    if (node != null)
                    {
                        foreach (XmlNode childNode in node.ChildNodes)
                        {
                            if (childNode.Name == strTag)
                            {
                                // The position counts only the children with the requested tag.
                                if (iPos==iVolgNr)
                                    return childNode.OuterXml;
                                iPos++;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ;
            }
            return "";
        }

    }
}
