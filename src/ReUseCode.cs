/*
 * Wraps a remote web service behind one helper class. Most methods put the username, password and
 * any extra values into a small XML credentials document, send it through a newly created proxy,
 * and load the XML reply into a DataSet whose schema is inferred. launchworkorder instead takes a
 * file name and a Base64 payload from the reply, writes the file under a fixed temp directory and
 * launches it. A few helpers use no service: a slash-date reorderer, a reader for a fixed-path
 * config file, a generic request builder and a length check. No state is kept between calls, since
 * each method creates its own proxy and objects.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security;
using System.Xml;

namespace jalvevan
{
    /// <summary>
    /// Has no fields, so its methods can be called in any order on any instance.
    /// </summary>
    public class ReUseCode
    {
        #region FUNCTIONS
#region sqlstuff

#region converters
        /// <summary>
        /// Reorders a slash-separated string into dash-separated form by placing part [2] first,
        /// then [0], then [1], so "a/b/c" gives "c-a-b". Parts beyond the third are ignored, and
        /// nothing checks that the parts are numbers.
        /// </summary>
        public string mysqldatesplit(string thisdate)
        {
            // An empty input is replaced here, so it comes out as 0000-00-00 rather than as an
            // empty string.
            if (thisdate == "")
            {
                thisdate = "00/00/0000";
            }
            string[] mdy;
            string retval;

            // With fewer than three parts, indexing mdy throws and the catch returns "". A null
            // input also ends there, because the empty check above does not match null and Split
            // then throws.
            try
            {
                mdy = thisdate.Split('/');
                retval = mdy[2] + "-" + mdy[0] + "-" + mdy[1];
            }
            catch
            {
                return "";
            }
            return retval;
        }
#endregion

#region xml
        #region checkconfig
        /// <summary>
        /// Reads the XML config at a fixed path into a DataSet and returns only its first table. A
        /// missing file makes FileMode.Open throw, and XML that yields no tables makes Tables[0]
        /// throw; neither is caught here.
        /// </summary>
        public DataTable getinfo()
        {
            string xmlfile = @"C:\jalvevan\jalvevan.config";
            DataSet ds = new DataSet();
            // The using block closes the file as soon as ReadXml has loaded it, before the table
            // is returned.
            using (FileStream config = new FileStream(xmlfile, System.IO.FileMode.Open))
                ds.ReadXml(config);

            return ds.Tables[0];
        }
        #endregion
#endregion
#endregion

        #region PROJECTFUNCTIONS
        #region workorders
        /// <summary>
        /// Fetches a work order file from the service and opens it locally. Every exception (a
        /// failed call, bad XML, a missing node or bad Base64) is caught and returned as "ERROR: "
        /// plus the exception text, and success returns "OK".
        /// </summary>
        public string launchworkorder(string jobnumber, string username, string password)
        {
            try
            {
                com.garvavia.firewall.RALMELIN webservice = new jalvevan.com.garvavia.firewall.RALMELIN();
                webservice.Proxy = null;

                // SecurityElement.Escape turns characters such as < and & into entities, so a
                // password like a<b is sent as a&lt;b and the request stays well-formed XML.
                string strInputXML = "<?xml version=\"1.0\"?>\n"
                    + "<credentials>\n"
                    + "<username>" + SecurityElement.Escape(username) + "</username>\n"
                    + "<password>" + SecurityElement.Escape(password) + "</password>\n"
                    + "<jobnumber>" + SecurityElement.Escape(jobnumber) + "</jobnumber>\n"
                    + "</credentials>";
                string xmlret = webservice.printOrder(strInputXML);
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(xmlret);
                // If the reply has no WorkOrder/FileName or WorkOrder/Base64Data text,
                // SelectSingleNode returns null and reading Value below throws, which the catch
                // reports.
                XmlNode filename = xmldoc.SelectSingleNode("WorkOrder/FileName/text()");
                XmlNode base64 = xmldoc.SelectSingleNode("WorkOrder/Base64Data/text()");
                string filenamestr = filename.Value.ToString();
                string base64str = base64.Value.ToString();


                // GetFullPath keeps the trailing backslash, so the prefix check below includes the
                // separator and a sibling folder such as tempdir2 does not pass.
                string tempdir = Path.GetFullPath(@"C:\jalvevan\tempdir\");
                // Resolving the combined path removes any .. segments, and a rooted file name
                // replaces tempdir entirely in Path.Combine; in either case the result is checked
                // against tempdir below.
                string filepath = Path.GetFullPath(Path.Combine(tempdir, filenamestr));
                // Rejects names that resolve outside tempdir, such as ..\x.exe. Also rejects names
                // that resolve to tempdir itself, such as an empty file name, whose full path has
                // the same length as tempdir.
                if (!filepath.StartsWith(tempdir, StringComparison.OrdinalIgnoreCase) || filepath.Length == tempdir.Length)
                {
                    throw new InvalidDataException("Invalid work order file name: " + filenamestr);
                }

                // FromBase64String throws FormatException on text that is not valid Base64, and
                // that exception lands in the catch.
                byte[] data = System.Convert.FromBase64String(base64str);
                // FileMode.Create overwrites any existing file of the same name, such as one left
                // by an earlier call.
                FileStream files = new FileStream(filepath, System.IO.FileMode.Create);
                BinaryWriter bw = new BinaryWriter(files);

                int count = System.Convert.ToInt32(data.Length);

                // Writes the decoded bytes one at a time up to data.Length, so an empty payload
                // produces an empty file.
                for (int i = 0; i < count; i++)
                {
                    files.Write(data, i, 1);
                }
                // Closing flushes the stream's buffered bytes to disk before Process.Start hands
                // the path off, so the launched program sees the full content.
                files.Close();
                Process.Start(filepath);
                return "OK";
            }
            catch (Exception ex)
            {
                return "ERROR: " + ex.ToString();
            }
        }
        #endregion
        #region misctables
        /// <summary>
        /// Each method from here through getWACourts follows one pattern: escape the credentials
        /// into XML, call one service operation through a new proxy, and load the reply with
        /// InferSchema, which derives tables and columns from the reply's element names. Unlike
        /// launchworkorder, these methods catch nothing, so a failed call or a reply that is not
        /// XML reaches the caller as an exception.
        /// </summary>
        public DataSet getAddr(string username, string password)
        {
            string credentials = "<?xml version=\"1.0\"?>\n"
                + "<credentials>\n"
                + "<username>" + SecurityElement.Escape(username) + "</username>\n"
                + "<password>" + SecurityElement.Escape(password) + "</password>\n"
                + "</credentials>";
            DataSet addrsrc = new DataSet();
            com.garvavia.firewall.RALMELIN webservice = new jalvevan.com.garvavia.firewall.RALMELIN();
            webservice.Proxy = null;
            string addrstr = "";
            addrstr = webservice.getFrequentAddr(credentials);
            addrsrc.ReadXml(new StringReader(addrstr), XmlReadMode.InferSchema);
            return addrsrc;
        }

        /// <summary>
        /// Same pattern as getAddr, calling the getRequestors operation.
        /// </summary>
        public DataSet getRequestors(string username, string password)
        {
            string credentials = "<?xml version=\"1.0\"?>\n"
                + "<credentials>\n"
                + "<username>" + SecurityElement.Escape(username) + "</username>\n"
                + "<password>" + SecurityElement.Escape(password) + "</password>\n"
                + "</credentials>";
            DataSet Requestors = new DataSet();
            com.garvavia.firewall.RALMELIN webservice = new jalvevan.com.garvavia.firewall.RALMELIN();
            webservice.Proxy = null;
            string requestorstr = "";
            requestorstr = webservice.getRequestors(credentials);
            Requestors.ReadXml(new StringReader(requestorstr), XmlReadMode.InferSchema);
            return Requestors;
        }

        /// <summary>
        /// Same pattern as getAddr, calling the getAttorneys operation.
        /// </summary>
        public DataSet getAttorneys(string username, string password)
        {
            string credentials = "<?xml version=\"1.0\"?>\n"
                + "<credentials>\n"
                + "<username>" + SecurityElement.Escape(username) + "</username>\n"
                + "<password>" + SecurityElement.Escape(password) + "</password>\n"
                + "</credentials>";
            DataSet Attorneys = new DataSet();
            com.garvavia.firewall.RALMELIN webservice = new jalvevan.com.garvavia.firewall.RALMELIN();
            webservice.Proxy = null;
            string attorneystr = "";
            attorneystr = webservice.getAttorneys(credentials);
            Attorneys.ReadXml(new StringReader(attorneystr), XmlReadMode.InferSchema);
            return Attorneys;
        }

        /// <summary>
        /// Same pattern as getAddr, calling getFrequentDocuments.
        /// </summary>
        public DataSet getDocs(string username, string password)
        {
            string credentials = "<?xml version=\"1.0\"?>\n"
                + "<credentials>\n"
                + "<username>" + SecurityElement.Escape(username) + "</username>\n"
                + "<password>" + SecurityElement.Escape(password) + "</password>\n"
                + "</credentials>";
            DataSet Doclist = new DataSet();
            com.garvavia.firewall.RALMELIN webservice = new jalvevan.com.garvavia.firewall.RALMELIN();
            webservice.Proxy = null;
            string docsstr = "";
            docsstr = webservice.getFrequentDocuments(credentials);
            Doclist.ReadXml(new StringReader(docsstr), XmlReadMode.InferSchema);
            return Doclist;
        }

        /// <summary>
        /// Same pattern as getAddr, calling the getBranches operation.
        /// </summary>
        public DataSet getBranches(string username, string password)
        {
            string credentials = "<?xml version=\"1.0\"?>\n"
                + "<credentials>\n"
                + "<username>" + SecurityElement.Escape(username) + "</username>\n"
                + "<password>" + SecurityElement.Escape(password) + "</password>\n"
                + "</credentials>";
            DataSet Branches = new DataSet();
            com.garvavia.firewall.RALMELIN webservice = new jalvevan.com.garvavia.firewall.RALMELIN();
            webservice.Proxy = null;
            string branchstr = "";
            branchstr = webservice.getBranches(credentials);
            Branches.ReadXml(new StringReader(branchstr), XmlReadMode.InferSchema);
            return Branches;
        }

        /// <summary>
        /// Same pattern as getAddr, calling the getZips operation.
        /// </summary>
        public DataSet getZips(string username, string password)
        {
            string credentials = "<?xml version=\"1.0\"?>\n"
                + "<credentials>\n"
                + "<username>" + SecurityElement.Escape(username) + "</username>\n"
                + "<password>" + SecurityElement.Escape(password) + "</password>\n"
                + "</credentials>";
            DataSet zipstable = new DataSet();
            com.garvavia.firewall.RALMELIN webservice = new jalvevan.com.garvavia.firewall.RALMELIN();
            webservice.Proxy = null;
            string zipsstr = "";
            zipsstr = webservice.getZips(credentials);
            zipstable.ReadXml(new StringReader(zipsstr), XmlReadMode.InferSchema);
            return zipstable;
        }

        /// <summary>
        /// Same pattern as getAddr, calling getFrequentCourts.
        /// </summary>
        public DataSet getFrequentCourts(string username, string password)
        {
            string credentials = "<?xml version=\"1.0\"?>\n"
                + "<credentials>\n"
                + "<username>" + SecurityElement.Escape(username) + "</username>\n"
                + "<password>" + SecurityElement.Escape(password) + "</password>\n"
                + "</credentials>";
            DataSet frequentcourts = new DataSet();
            com.garvavia.firewall.RALMELIN webservice = new jalvevan.com.garvavia.firewall.RALMELIN();
            webservice.Proxy = null;
            string courtsstr = "";
            courtsstr = webservice.getFrequentCourts(credentials);
            frequentcourts.ReadXml(new StringReader(courtsstr), XmlReadMode.InferSchema);
            return frequentcourts;
        }

        /// <summary>
        /// Same pattern as getAddr, calling the getWACourts operation.
        /// </summary>
        public DataSet getWACourts(string username, string password)
        {
            string credentials = "<?xml version=\"1.0\"?>\n"
                + "<credentials>\n"
                + "<username>" + SecurityElement.Escape(username) + "</username>\n"
                + "<password>" + SecurityElement.Escape(password) + "</password>\n"
                + "</credentials>";
            DataSet wacourts = new DataSet();
            com.garvavia.firewall.RALMELIN webservice = new jalvevan.com.garvavia.firewall.RALMELIN();
            webservice.Proxy = null;
            string waStr = "";
            waStr = webservice.getWACourts(credentials);
            wacourts.ReadXml(new StringReader(waStr), XmlReadMode.InferSchema);
            return wacourts;
        }
        #endregion

        #region jobdetailstuff
        /// <summary>
        /// Adds the job number to the credentials document; the element is spelled JobNum here, not
        /// jobnumber as in launchworkorder.
        /// </summary>
        public DataSet getJobDetails(string username, string password, string jobnum)
        {
            string credentials = "<?xml version=\"1.0\"?>\n"
                + "<credentials>\n"
                + "<username>" + SecurityElement.Escape(username) + "</username>\n"
                + "<password>" + SecurityElement.Escape(password) + "</password>\n"
                + "<JobNum>" + SecurityElement.Escape(jobnum) + "</JobNum>\n"
                + "</credentials>";
            DataSet jobinfo = new DataSet();
            com.garvavia.firewall.RALMELIN webservice = new jalvevan.com.garvavia.firewall.RALMELIN();
            webservice.Proxy = null;
            string jobstr = "";
            jobstr = webservice.getJobDetail(credentials);
            jobinfo.ReadXml(new StringReader(jobstr), XmlReadMode.InferSchema);
            return jobinfo;
        }
        #endregion

        #region getopenjobs
        /// <summary>
        /// Passes searchfield, searchtype and show through escaped but otherwise unchanged; how
        /// they filter the results is decided by the service's searchJobs operation.
        /// </summary>
        public DataSet searchJobs(string username, string password, string searchfield, string searchtype, string show)
        {
            string credentials = "<?xml version=\"1.0\"?>\n"
                + "<credentials>\n"
                + "<username>" + SecurityElement.Escape(username) + "</username>\n"
                + "<password>" + SecurityElement.Escape(password) + "</password>\n"
                + "<searchfield>" + SecurityElement.Escape(searchfield) + "</searchfield>\n"
                + "<searchtype>" + SecurityElement.Escape(searchtype) + "</searchtype>\n"
                + "<show>" + SecurityElement.Escape(show) + "</show>\n"
                + "</credentials>";
            DataSet searchresults = new DataSet();
            com.garvavia.firewall.RALMELIN webservice = new jalvevan.com.garvavia.firewall.RALMELIN();
            webservice.Proxy = null;
            string searchstr = "";
            searchstr = webservice.searchJobs(credentials);
            searchresults.ReadXml(new StringReader(searchstr), XmlReadMode.InferSchema);
            return searchresults;
        }
        /// <summary>
        /// Returns the service's reply string as it is, without parsing it as XML, unlike the
        /// DataSet methods around it.
        /// </summary>
        public string getVersion(string username, string password)
        {
            string credentials = "<?xml version=\"1.0\"?>\n"
                + "<credentials>\n"
                + "<username>" + SecurityElement.Escape(username) + "</username>\n"
                + "<password>" + SecurityElement.Escape(password) + "</password>\n"
                + "</credentials>";
            com.garvavia.firewall.RALMELIN webservice = new jalvevan.com.garvavia.firewall.RALMELIN();
            webservice.Proxy = null;
            string versionstr = "";
            versionstr = webservice.getVersion(credentials);
            return versionstr;
        }
        #endregion
        #region getopenjobs
        /// <summary>
        /// Same credentials-only pattern as getAddr, calling allOpenJobs.
        /// </summary>
        public DataSet getOpenJobs(string username, string password)
        {
            string credentials = "<?xml version=\"1.0\"?>\n"
                + "<credentials>\n"
                + "<username>" + SecurityElement.Escape(username) + "</username>\n"
                + "<password>" + SecurityElement.Escape(password) + "</password>\n"
                + "</credentials>";
            DataSet openjobs = new DataSet();
            com.garvavia.firewall.RALMELIN webservice = new jalvevan.com.garvavia.firewall.RALMELIN();
            webservice.Proxy = null;
            string openjobsstr = "";
            openjobsstr = webservice.allOpenJobs(credentials);
            openjobs.ReadXml(new StringReader(openjobsstr), XmlReadMode.InferSchema);
            return openjobs;
        }
        /// <summary>
        /// Differs from getOpenJobs only in calling allOpenJobsProcess.
        /// </summary>
        public DataSet getOpenProcessJobs(string username, string password)
        {
            string credentials = "<?xml version=\"1.0\"?>\n"
                + "<credentials>\n"
                + "<username>" + SecurityElement.Escape(username) + "</username>\n"
                + "<password>" + SecurityElement.Escape(password) + "</password>\n"
                + "</credentials>";
            DataSet openprocessjobs = new DataSet();
            com.garvavia.firewall.RALMELIN webservice = new jalvevan.com.garvavia.firewall.RALMELIN();
            webservice.Proxy = null;
            string openprocessjobsstr = "";
            openprocessjobsstr = webservice.allOpenJobsProcess(credentials);
            openprocessjobs.ReadXml(new StringReader(openprocessjobsstr), XmlReadMode.InferSchema);
            return openprocessjobs;
        }
        #endregion
        // Builds a request the way reqdocz.savedocument does: root named after the operation, then
        // username, password and the fields given as name/value pairs.
        public string buildRequest(string username, string password, string operation, params string[] fields)
        {
            // Builds the document node by node, and the writer escapes text when it writes, so
            // values are not passed through SecurityElement.Escape as they are in the methods
            // above.
            XmlDocument doc = new XmlDocument();
            // This declaration becomes index 0 of ChildNodes, which is why the root element is
            // reached as Item(1) inside the loop.
            doc.AppendChild(doc.CreateNode(XmlNodeType.XmlDeclaration, "", ""));
            doc.AppendChild(doc.CreateElement("", operation, ""));
            // fields must hold name/value pairs. With fields {"JobNum","7"}, all becomes username,
            // u, password, p, JobNum, 7, and the loop makes three elements at i = 0, 2 and 4. An
            // odd count leaves the last name without a value, so all[i + 1] throws
            // IndexOutOfRangeException.
            string[] all = new string[fields.Length + 4];
            all[0] = "username";
            all[1] = username;
            all[2] = "password";
            all[3] = password;
            fields.CopyTo(all, 4);
            for (int i = 0; i < all.Length; i += 2)
            {
                XmlElement el = doc.CreateElement("", all[i], "");
                el.AppendChild(doc.CreateTextNode(all[i + 1]));
                doc.ChildNodes.Item(1).AppendChild(el);
            }
            StringWriter stringwriter = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(stringwriter);
            // Indented formatting puts each field element on its own line under the root.
            writer.Formatting = Formatting.Indented;
            doc.WriteTo(writer);
            return stringwriter.ToString();
        }
        /// <summary>
        /// Returns "Good" for strings of up to two characters and "Bad" for longer ones, so "ab" is
        /// Good and "abc" is Bad. A null argument throws NullReferenceException on Length.
        /// </summary>
        public string keyCheck(string test)
        {
            if (test.Length > 2)
            {
                return "Bad";
            }
            return "Good";
        }
        #endregion
        #endregion
    }
}
