// Part of the stand-in for the RALMELIN web service: the write operations of the frequent
// addresses and documents (jobs J8, J9, J13). A requestor adds rows under its own SecID and
// changes or removes only those; the admin adds addresses for a requestor of its own firm.
using System.Data;
using System.Linq;
using System.Xml;

namespace RalmelinStub
{
    public partial class Service
    {
        static readonly string[] AddrFields = { "Addr", "Addr1", "City", "State", "Zip" };

        // The first empty required address field (the second line Addr1 may be empty), or null.
        static string MissingAddr(XmlElement req)
        {
            string missing = AddrFields.FirstOrDefault(f => f != "Addr1" && F(req, f) == "");
            return missing == null ? null : "ERROR: " + missing + " Is Required";
        }

        // The caller's own row (its firm and its SecID) of table with col = id, or null.
        DataRow Own(string table, string col, string id, Caller who)
        {
            return Firm(table, who).FirstOrDefault(r => S(r, col) == id && S(r, "SecID") == who.SecID);
        }

        string AddAddr(XmlElement req, Caller who, string secid)
        {
            string missing = MissingAddr(req);
            if (missing != null) return missing;
            Data.Tables["FAddr"].Rows.Add(NewRow("FAddr", "ClientID", who.ClientID, "AddrID", NextId("FAddr", "AddrID"), "SecID", secid,
                "Addr", F(req, "Addr"), "Addr1", F(req, "Addr1"), "City", F(req, "City"), "State", F(req, "State"), "Zip", F(req, "Zip")));
            return "OK";
        }

        public string addReqFreqAddr(XmlElement req, Caller who)
        {
            return AddAddr(req, who, who.SecID);
        }

        public string addAdminFreqAddr(XmlElement req, Caller who)
        {
            if (!who.IsAdmin) return "ERROR: Only The Firm Admin May Add Addresses For A Requestor";
            if (!Firm("Secs", who).Any(r => S(r, "SecID") == F(req, "SecID"))) return "ERROR: No Such Requestor";
            return AddAddr(req, who, F(req, "SecID"));
        }

        public string editReqFreqAddr(XmlElement req, Caller who)
        {
            DataRow r = Own("FAddr", "AddrID", F(req, "AddrID"), who);
            if (r == null) return "ERROR: Not One Of Your Addresses";
            string missing = MissingAddr(req);
            if (missing != null) return missing;
            foreach (string f in AddrFields) r[f] = F(req, f);
            return "OK";
        }

        public string delReqFreqAddr(XmlElement req, Caller who)
        {
            DataRow r = Own("FAddr", "AddrID", F(req, "AddrID"), who);
            if (r == null) return "ERROR: Not One Of Your Addresses";
            Data.Tables["FAddr"].Rows.Remove(r);
            return "OK";
        }

        public string editReqFreqDoc(XmlElement req, Caller who)
        {
            DataRow r = Own("FDoc", "DocID", F(req, "DocID"), who);
            if (r == null) return "ERROR: Not One Of Your Documents";
            if (F(req, "Display") == "" || F(req, "Document") == "") return "ERROR: Display And Document Are Required";
            r["Display"] = F(req, "Display");
            r["Documents"] = F(req, "Document");
            return "OK";
        }

        public string delReqFreqDoc(XmlElement req, Caller who)
        {
            DataRow r = Own("FDoc", "DocID", F(req, "DocID"), who);
            if (r == null) return "ERROR: Not One Of Your Documents";
            Data.Tables["FDoc"].Rows.Remove(r);
            return "OK";
        }
    }
}
