// Part of the stand-in for the RALMELIN web service (see Program.cs): the write operations of the
// Administration screens (attorneys, requestors, frequent courts), for the admin's own firm only.
using System.Data;
using System.Linq;
using System.Xml;

namespace RalmelinStub
{
    // The Administration writes (J10-J12): the admin's own firm only; each answers OK or ERROR: <reason>.
    public partial class Service
    {
        // null when the caller is the admin and every named field is filled in, else the error reply.
        string AdminCheck(XmlElement req, Caller who, params string[] fields)
        {
            if (!who.IsAdmin) return "ERROR: Admin Login Required";
            foreach (string f in fields)
                if (F(req, f) == "") return "ERROR: " + f + " Cannot Be Empty";
            return null;
        }

        DataRow FirmRow(string table, string idcol, string id, Caller who)
        {
            return Firm(table, who).FirstOrDefault(r => S(r, idcol) == id);
        }

        // An e-mail login must not be taken by another login (optionally ignoring one requestor).
        bool LoginTaken(string email, string exceptSecId)
        {
            return Rows("Admin").Any(r => S(r, "username") == email)
                || Rows("Secs").Any(r => S(r, "Email") == email && S(r, "SecID") != exceptSecId);
        }

        string AddRow(string table, params string[] colsAndValues)
        {
            Data.Tables[table].Rows.Add(NewRow(table, colsAndValues));
            return "OK";
        }

        public string addAttorney(XmlElement req, Caller who)
        {
            return AdminCheck(req, who, "Atty")
                ?? AddRow("Attys", "ClientID", who.ClientID, "AttyID", NextId("Attys", "AttyID"), "Atty", F(req, "Atty"));
        }

        public string editAttorney(XmlElement req, Caller who)
        {
            string bad = AdminCheck(req, who, "AttyID", "Atty");
            if (bad != null) return bad;
            DataRow row = FirmRow("Attys", "AttyID", F(req, "AttyID"), who);
            if (row == null) return "ERROR: No Such Attorney";
            row["Atty"] = F(req, "Atty");
            return "OK";
        }

        public string addRequestor(XmlElement req, Caller who)
        {
            string bad = AdminCheck(req, who, "Sec", "Email", "Password");
            if (bad != null) return bad;
            if (LoginTaken(F(req, "Email"), null)) return "ERROR: E-Mail Login Already In Use";
            return AddRow("Secs", "ClientID", who.ClientID, "SecID", NextId("Secs", "SecID"),
                "Sec", F(req, "Sec"), "Email", F(req, "Email"), "Password", F(req, "Password"));
        }

        public string editRequestor(XmlElement req, Caller who)
        {
            string bad = AdminCheck(req, who, "SecID", "Sec", "Email", "Password");
            if (bad != null) return bad;
            DataRow row = FirmRow("Secs", "SecID", F(req, "SecID"), who);
            if (row == null) return "ERROR: No Such Requestor";
            if (LoginTaken(F(req, "Email"), F(req, "SecID"))) return "ERROR: E-Mail Login Already In Use";
            row["Sec"] = F(req, "Sec");
            row["Email"] = F(req, "Email");
            row["Password"] = F(req, "Password");
            return "OK";
        }

        public string addFreqCourt(XmlElement req, Caller who)
        {
            string bad = AdminCheck(req, who, "CourtID");
            if (bad != null) return bad;
            string id = F(req, "CourtID");
            DataRow wa = Rows("WACourt").FirstOrDefault(r => S(r, "CourtID") == id);
            if (wa == null) return "ERROR: No Such Washington Court";
            if (FirmRow("FCourt", "CourtID", id, who) != null) return "ERROR: Court Already A Frequent Court";
            return AddRow("FCourt", "ClientID", who.ClientID, "CourtID", id, "Court", S(wa, "Court"));
        }

        public string delFreqCourt(XmlElement req, Caller who)
        {
            string bad = AdminCheck(req, who, "CourtID");
            if (bad != null) return bad;
            DataRow row = FirmRow("FCourt", "CourtID", F(req, "CourtID"), who);
            if (row == null) return "ERROR: No Such Frequent Court";
            Data.Tables["FCourt"].Rows.Remove(row);
            return "OK";
        }
    }
}
