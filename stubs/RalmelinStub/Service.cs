// Part of the stand-in for the RALMELIN web service (see Program.cs): the operations, working on
// the seed tables held in memory. Each operation is a public method named like the operation.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;

namespace RalmelinStub
{
    public class Caller
    {
        public string ClientID;
        public string SecID;
        public bool IsAdmin;
        public string Name;
    }

    public partial class Service
    {
        public readonly DataSet Data = new DataSet();
        static readonly string[] JobColumns = { "JobNum", "Type", "Status", "Entered", "clientfilenum", "caseno", "plf", "def", "servee", "duedate" };

        public Service(string seedFile)
        {
            Data.ReadXml(seedFile, XmlReadMode.InferSchema);
        }

        public string Call(string operation, string jxml)
        {
            lock (Data)
            {
                MethodInfo op = GetType().GetMethod(operation);
                if (op == null || op.ReturnType != typeof(string))
                {
                    return "ERROR: Unknown Operation " + operation;
                }
                XmlElement req;
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(jxml);
                    req = doc.DocumentElement;
                }
                catch (XmlException)
                {
                    return "ERROR: Bad Request";
                }
                Caller who = Login(F(req, "username"), F(req, "password"));
                if (who == null && operation != "getVersion")
                {
                    return "ERROR: Invalid Login";
                }
                return (string)op.Invoke(this, new object[] { req, who });
            }
        }

        Caller Login(string username, string password)
        {
            if (username == "" || password == "")
            {
                return null;
            }
            foreach (DataRow r in Rows("Admin"))
            {
                if (S(r, "username") == username && S(r, "password") == password)
                {
                    return new Caller { ClientID = S(r, "ClientID"), SecID = "0", IsAdmin = true, Name = S(r, "Name") };
                }
            }
            foreach (DataRow r in Rows("Secs"))
            {
                if (S(r, "Email") == username && S(r, "Password") == password)
                {
                    return new Caller { ClientID = S(r, "ClientID"), SecID = S(r, "SecID"), IsAdmin = false, Name = S(r, "Sec") };
                }
            }
            return null;
        }

        // ---- helpers ----

        public static string F(XmlElement req, string field)
        {
            XmlNode n = req.SelectSingleNode(field);
            return n == null ? "" : n.InnerText.Trim();
        }

        public static string S(DataRow r, string col)
        {
            return r.Table.Columns.Contains(col) ? r[col].ToString() : "";
        }

        public IEnumerable<DataRow> Rows(string table)
        {
            return Data.Tables.Contains(table) ? Data.Tables[table].Rows.Cast<DataRow>().ToList() : new List<DataRow>();
        }

        public IEnumerable<DataRow> Firm(string table, Caller who)
        {
            return Rows(table).Where(r => S(r, "ClientID") == who.ClientID);
        }

        public string NextId(string table, string col)
        {
            int max = 0;
            foreach (DataRow r in Rows(table))
            {
                int n;
                if (int.TryParse(S(r, col), out n) && n > max) max = n;
            }
            return (max + 1).ToString();
        }

        public string List(string table, IEnumerable<DataRow> rows, params string[] cols)
        {
            return Write(table, rows.Select(r => cols.Select(c => S(r, c)).ToArray()), cols);
        }

        static string Write(string table, IEnumerable<string[]> rows, string[] cols)
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("NewDataSet");
                foreach (string[] row in rows)
                {
                    w.WriteStartElement(table);
                    for (int i = 0; i < cols.Length; i++)
                    {
                        w.WriteElementString(cols[i], row[i]);
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            return sb.ToString();
        }

        // Rows of the caller's firm that the caller may see: an admin sees the firm's rows, a
        // requestor its own and the firm-wide ones (SecID 0). AllVisible 0 marks the caller's own.
        string OwnedList(string table, Caller who, params string[] cols)
        {
            IEnumerable<DataRow> rows = Firm(table, who).Where(r => who.IsAdmin || S(r, "SecID") == who.SecID || S(r, "SecID") == "0");
            string[] all = cols.Concat(new[] { "AllVisible" }).ToArray();
            return Write(table, rows.Select(r => cols.Select(c => S(r, c)).Concat(new[] { S(r, "SecID") == who.SecID ? "0" : "1" }).ToArray()), all);
        }

        DataRow FirmJob(string jobnum, Caller who)
        {
            return Firm("Job", who).FirstOrDefault(r => S(r, "JobNum") == jobnum);
        }

        // ---- lists ----

        public string getVersion(XmlElement req, Caller who)
        {
            return S(Data.Tables["Version"].Rows[0], "Number");
        }

        public string getCredentials(XmlElement req, Caller who)
        {
            return Write("Credentials", new[] { new[] { who.IsAdmin ? "YES" : "NO", who.Name, who.ClientID } }, new[] { "IsClient", "Name", "ClientID" });
        }

        public string getFrequentCourts(XmlElement req, Caller who)
        {
            return List("FCourt", Firm("FCourt", who), "CourtID", "Court");
        }

        public string getWACourts(XmlElement req, Caller who)
        {
            return List("WACourt", Rows("WACourt"), "CourtID", "Court");
        }

        public string getAttorneys(XmlElement req, Caller who)
        {
            return List("Attys", Firm("Attys", who), "AttyID", "Atty");
        }

        public string getRequestors(XmlElement req, Caller who)
        {
            return List("Secs", Firm("Secs", who), "SecID", "Sec", "Email");
        }

        public string getFrequentAddr(XmlElement req, Caller who)
        {
            return OwnedList("FAddr", who, "AddrID", "Addr", "Addr1", "City", "State", "Zip", "SecID");
        }

        public string getFrequentDocuments(XmlElement req, Caller who)
        {
            return OwnedList("FDoc", who, "DocID", "Display", "Documents");
        }

        public string getBranches(XmlElement req, Caller who)
        {
            return List("BranchO", Rows("BranchO"), "ID", "Branch", "Email");
        }

        public string getZips(XmlElement req, Caller who)
        {
            return List("ZipC", Rows("ZipC"), "Zip", "City", "Process", "Courier");
        }

        public string addReqFreqDoc(XmlElement req, Caller who)
        {
            if (F(req, "Display") == "" || F(req, "Document") == "")
            {
                return "ERROR: Display And Document Are Required";
            }
            Data.Tables["FDoc"].Rows.Add(NewRow("FDoc", "ClientID", who.ClientID, "DocID", NextId("FDoc", "DocID"),
                "SecID", who.SecID, "Display", F(req, "Display"), "Documents", F(req, "Document")));
            return "OK";
        }

        protected DataRow NewRow(string table, params string[] pairs)
        {
            DataTable t = Data.Tables[table];
            DataRow r = t.NewRow();
            for (int i = 0; i + 1 < pairs.Length; i += 2)
            {
                if (!t.Columns.Contains(pairs[i])) t.Columns.Add(pairs[i]);
                r[pairs[i]] = pairs[i + 1];
            }
            return r;
        }

        // ---- jobs ----

        public string newProcessJob(XmlElement req, Caller who)
        {
            return NewJob(req, who, "PROCESS");
        }

        public string newCourierJob(XmlElement req, Caller who)
        {
            return NewJob(req, who, "COURIER");
        }

        string NewJob(XmlElement req, Caller who, string type)
        {
            string num = NextId("Job", "JobNum");
            List<string> pairs = new List<string> { "JobNum", num, "ClientID", who.ClientID, "Type", type, "Status", "OPEN",
                "Entered", DateTime.Now.ToString("yyyy-MM-dd") };
            foreach (XmlElement field in req.SelectNodes("*"))
            {
                if (field.Name != "username" && field.Name != "password")
                {
                    pairs.Add(field.Name);
                    pairs.Add(field.InnerText);
                }
            }
            Data.Tables["Job"].Rows.Add(NewRow("Job", pairs.ToArray()));
            return "OK~" + num;
        }

        public string printOrder(XmlElement req, Caller who)
        {
            DataRow job = FirmJob(F(req, "jobnumber"), who);
            if (job == null)
            {
                return "ERROR: No Such Job";
            }
            StringBuilder text = new StringBuilder();
            text.Append("RIDGELINE COURIER SERVICES - WORK ORDER " + S(job, "JobNum") + "\r\n\r\n");
            foreach (DataColumn c in job.Table.Columns)
            {
                if (c.ColumnName != "ClientID" && job[c].ToString() != "")
                {
                    text.Append(c.ColumnName + ": " + job[c] + "\r\n");
                }
            }
            return "<WorkOrder><FileName>WorkOrder" + S(job, "JobNum") + ".txt</FileName><Base64Data>"
                + Convert.ToBase64String(Encoding.UTF8.GetBytes(text.ToString())) + "</Base64Data></WorkOrder>";
        }

        public string allOpenJobs(XmlElement req, Caller who)
        {
            return List("OpenJobs", Firm("Job", who).Where(r => S(r, "Status") == "OPEN"), JobColumns);
        }

        public string allOpenJobsProcess(XmlElement req, Caller who)
        {
            return List("OpenJobs", Firm("Job", who).Where(r => S(r, "Status") == "OPEN" && S(r, "Type") == "PROCESS"), JobColumns);
        }

        public string searchJobs(XmlElement req, Caller who)
        {
            string field = F(req, "searchtype");
            string text = F(req, "searchfield").ToUpperInvariant();
            bool all = F(req, "show") == "ALL";
            if (!Data.Tables["Job"].Columns.Contains(field))
            {
                return List("Jobs", new DataRow[0], JobColumns);
            }
            return List("Jobs", Firm("Job", who).Where(r => (all || S(r, "Status") == "OPEN")
                && S(r, field).ToUpperInvariant().Contains(text)), JobColumns);
        }

        public string getJobDetail(XmlElement req, Caller who)
        {
            DataRow job = FirmJob(F(req, "JobNum"), who);
            string[] cols = Data.Tables["Job"].Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => c != "ClientID").ToArray();
            return List("JobDetail", job == null ? new DataRow[0] : new[] { job }, cols);
        }
    }
}
