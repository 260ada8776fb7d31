/*
 * Parses one lab-result XML file into header strings and a list of Result objects, all inside the
 * constructor. The file is read twice. First it is streamed with XmlReader to fill the header
 * fields until the species element is met. Then it is loaded whole into an XmlDocument to collect
 * every results/param element and, through XPathLiteral, each param's species reference ranges.
 * Errors inside a single param child or reference are swallowed, so the rest still loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace BrateLin
{
    class LabResultReader
    {
        /// <summary>
        /// Used only for the streaming pass; the using block disposes it.
        /// </summary>
        XmlReader reader;
        public string result_id = "";
        public string device = "";
        public string version = "";
        public string date = "";
        public string patient_no = "";
        public string annotation = "";
        public string description = "";
        public string species = "";
        public string xmlPath = "";

        /// <summary>
        /// Set once species is read. After that the streaming loop still runs to the end but
        /// ignores every node, so header elements placed after species stay empty.
        /// </summary>
        bool basicInfoFound = false;
        public List<Result> results = new List<Result>();

        public LabResultReader(string path) {
            // The reader is closed also when the file does not read
            using (reader = XmlReader.Create(path))
            while (reader.Read()) {
                // Basic info
                if (!basicInfoFound) {
                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "lab-result") {
                        // Attributes are taken by position, so the attribute order in the file
                        // decides which field gets which value.
                        result_id = reader.GetAttribute(0);
                        device = reader.GetAttribute(1);
                        version = reader.GetAttribute(2);
                        // Recorded only when a lab-result element is present.
                        xmlPath = path;
                    }

                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "date") {
                        // Moves onto the node after the start tag, so the header elements are
                        // expected to hold plain text.
                        reader.Read();
                        date = reader.Value;
                        try {
                            DateTime d = new DateTime();
                            // When parsing fails, d keeps its default value, so the stored date
                            // becomes that default formatted rather than the original text. A
                            // parsed evening time of 9:05 comes out as 21:05.
                            DateTime.TryParse(date, out d);
                            date = d.ToString("yyyy-MM-dd HH:mm");
                        }
                        catch (Exception ex) { }
                    }

                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "patient-no") {
                        reader.Read();
                        patient_no = reader.Value;
                    }

                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "annotation") {
                        reader.Read();
                        annotation = reader.Value;
                    }

                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "description") {
                        reader.Read();
                        description = reader.Value;
                    }

                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "species") {
                        reader.Read();
                        species = reader.Value;
                        basicInfoFound = true;
                    }
                }
            }

            /***********************************************************************/
            //XML tulosten luku

            XmlDocument xDoc = new XmlDocument();

            using (StreamReader sr = new StreamReader(path))
                xDoc.Load(sr);

            // Matches param elements under any results element, in document order, giving one
            // Result each.
            XmlNodeList ResultList = xDoc.SelectNodes("//results/param");

            for (int t = 0; t < ResultList.Count; t++) {
                Result r = new Result();

                // Init defaults
                r.annotation = "";
                r.flag = "";
                r.histogram_data = "";
                r.histogram_thresholds = "";
                r.max = "";
                r.min = "";
                r.name = "";
                r.status = "";
                r.unit = "";
                r.value = "";

                // Each param is read through all of its own children.
                int childCount = ResultList[t].ChildNodes.Count;
                // A child name seen twice overwrites the earlier text, except valueText.
                for (int i = 0; i < childCount; i++) {
                    try {
                        if (ResultList[t].ChildNodes[i].LocalName == "name") r.name = ResultList[t].ChildNodes[i].InnerText;
                    }
                    catch (Exception ex) { }

                    //errori, valuetext ja flag
                    try {
                        if (ResultList[t].ChildNodes[i].LocalName == "value") r.value = ResultList[t].ChildNodes[i].InnerText;
                        // valueText is appended to whatever value already holds, so value 12
                        // followed by valueText H gives 12H. A value element after it replaces the
                        // whole string.
                        if (ResultList[t].ChildNodes[i].LocalName == "valueText") {
                            // ensimmäisellä kerralla kun työnnetään tyhjään arvoon, ei ladata edellisiä
                            if (r.value.Length == 0) r.value = ResultList[t].ChildNodes[i].InnerText;
                            else r.value += ResultList[t].ChildNodes[i].InnerText;
                        }
                    }
                    catch (Exception ex) { }

                    try {
                        if (ResultList[t].ChildNodes[i].LocalName == "unit") r.unit = ResultList[t].ChildNodes[i].InnerText;
                    }
                    catch (Exception ex) { }

                    try {
                        if (ResultList[t].ChildNodes[i].LocalName == "min") r.min = ResultList[t].ChildNodes[i].InnerText;
                    }
                    catch (Exception ex) { }

                    try {
                        if (ResultList[t].ChildNodes[i].LocalName == "max") r.max = ResultList[t].ChildNodes[i].InnerText;
                    }
                    catch (Exception ex) { }

                    try {
                        if (ResultList[t].ChildNodes[i].LocalName == "flag") r.flag = ResultList[t].ChildNodes[i].InnerText;
                    }
                    catch (Exception ex) { }

                    try {
                        if (ResultList[t].ChildNodes[i].LocalName == "status") r.status = ResultList[t].ChildNodes[i].InnerText;
                    }
                    catch (Exception ex) { }

                    try {
                        if (ResultList[t].ChildNodes[i].LocalName == "annotation") r.annotation = ResultList[t].ChildNodes[i].InnerText;
                    }
                    catch (Exception ex) { }
                }

                // Answer references
                XmlNodeList refList = xDoc.SelectNodes("//results/param[name=" + XPathLiteral(r.name) + "]/references/species");
                int refCount = refList.Count;

                for (int i = 0; i < refCount; i++) {
                    try {
                        Reference re = new Reference();

                        XmlAttributeCollection att = refList[i].Attributes;
                        // A species without an id attribute throws here, and the outer catch drops
                        // that whole reference.
                        re.species_id = att["id"].Value;

                        try {
                            // Bounds are read by position: only a first child named min and a
                            // second named max are kept, otherwise the field is left unset.
                            if (refList[i].ChildNodes[0].Name == "min") re.min = refList[i].ChildNodes[0].InnerText;
                        }
                        catch (Exception ex) { }
                        try {
                            if (refList[i].ChildNodes[1].Name == "max") re.max = refList[i].ChildNodes[1].InnerText;
                        }
                        catch (Exception ex) { }

                        r.references.Add(re);
                    }
                    catch (Exception ex) { }
                }
                results.Add(r);
            }
        }

        /// <summary>
        /// Quotes a string as an XPath literal: in single quotes if it has none, otherwise in
        /// double quotes, otherwise as a concat of pieces. For example, a'b"c becomes
        /// concat('a',"'",'b"c').
        /// </summary>
        static string XPathLiteral(string value) {
            if (!value.Contains("'")) return "'" + value + "'";
            if (!value.Contains("\"")) return "\"" + value + "\"";
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }
    }
}
