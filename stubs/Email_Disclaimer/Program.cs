// Stand-in for the maker's Email_Disclaimer SOAP web service, which can't be had here.
// It answers the admin program's proxy (Template_Creator.DocumentTemplates.Email_Disclaimer)
// on http://localhost:8731/Email_Disclaimer.asmx, keeping its data in one XML file (a DataSet)
// named on the command line. The licence part always refuses, as a licence server's stand-in must.
using System.Data;
using System.ServiceModel;
using SoapCore;

var builder = WebApplication.CreateBuilder();
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.Services.AddSoapCore();
builder.Services.AddSingleton<IEmail_DisclaimerSoap>(new Email_Disclaimer(args.Length > 0 ? args[0] : "Email_Disclaimer.xml"));
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<IEmail_DisclaimerSoap>("/Email_Disclaimer.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run("http://localhost:8731");

[ServiceContract(Namespace = Ns)]
public interface IEmail_DisclaimerSoap
{
    const string Ns = "http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/";

    [OperationContract(Action = Ns + "CreateMember")]
    string CreateMember(string _Username, string _Password, string _Email);

    [OperationContract(Action = Ns + "GetUser")]
    string GetUser(string _Username, string _Password, string _Serial);

    [OperationContract(Action = Ns + "CreateGroup")]
    string CreateGroup(string _Username, string _Password, string _Serial, string _Name);

    [OperationContract(Action = Ns + "UpdateGroupDetails")]
    string UpdateGroupDetails(string _Username, string _Password, string _Serial, string _GroupName, string _GroupID, string _OldName);

    [OperationContract(Action = Ns + "DeleteGroupDetails")]
    string DeleteGroupDetails(string _Username, string _Password, string _Serial, string _GroupID);

    [OperationContract(Action = Ns + "GetGroups")]
    DataTable GetGroups(string _Username, string _Password, string _Serial);

    [OperationContract(Action = Ns + "NewLicensesKey")]
    string NewLicensesKey(string _Username, string _Password, string _Serial, string _License);

    [OperationContract(Action = Ns + "GetLicenseKeys")]
    DataTable GetLicenseKeys(string _Username, string _Password, string _Serial);

    [OperationContract(Action = Ns + "GetRegDetails")]
    string GetRegDetails(string _Username, string _Password, string _Serial);

    [OperationContract(Action = Ns + "UpdateRegistrationDetails")]
    string UpdateRegistrationDetails(string _Username, string _Password, string _Serial, string _CompanyName, string Email);

    [OperationContract(Action = Ns + "GetOptions")]
    string GetOptions(string _Username, string _Password, string _Serial);

    [OperationContract(Action = Ns + "UpdateOptions")]
    string UpdateOptions(string _Username, string _Password, string _Serial, string _Defaults, string _DefaultTemplates);

    [OperationContract(Action = Ns + "UpdateTemplate")]
    string UpdateTemplate(string _Username, string _Password, string _Serial, string _GroupID, string _Content);

    [OperationContract(Action = Ns + "GetComputers")]
    DataTable GetComputers(string _Username, string _Password, string _Serial);

    [OperationContract(Action = Ns + "GetUsers")]
    DataTable GetUsers(string _Username, string _Password, string _Serial);

    [OperationContract(Action = Ns + "UpdateComputers")]
    string UpdateComputers(string _Username, string _Password, string _Serial, string _Template, string _TemplateID);

    [OperationContract(Action = Ns + "UpdateUsers")]
    string UpdateUsers(string _Username, string _Password, string _Serial, string _Template, string _TemplateID);

    [OperationContract(Action = Ns + "DeleteRightsItem")]
    string DeleteRightsItem(string _Username, string _Password, string _Serial, string _Type, string _GroupID);
}

/// <summary>
/// The service's rules on a DataSet with the tables Members, Groups, Computers and Usernames;
/// every row but a member's carries the member's Serial.
/// </summary>
public class Email_Disclaimer : IEmail_DisclaimerSoap
{
    private readonly string path;
    private readonly DataSet data = new DataSet("Email_Disclaimer");

    public Email_Disclaimer(string path)
    {
        this.path = path;
        data.Tables.Add(NewTable("Members", "Username", "Password", "Email", "Serial", "Company", "Defaults", "DefaultTemplate"));
        data.Tables.Add(NewTable("Groups", "Serial", "id", "name", "txtTemplate"));
        data.Tables.Add(NewTable("Computers", "Serial", "Template", "Name", "CreatedDate", "CreatedTime", "id"));
        data.Tables.Add(NewTable("Usernames", "Serial", "Template", "Name", "CreatedDate", "CreatedTime", "id"));
        if (File.Exists(path))
        {
            data.ReadXml(path);
        }
    }

    private static DataTable NewTable(string name, params string[] columns)
    {
        DataTable table = new DataTable(name);
        foreach (string column in columns)
        {
            table.Columns.Add(column).DefaultValue = "";
        }
        return table;
    }

    private string Save(string answer)
    {
        data.WriteXml(path, XmlWriteMode.WriteSchema);
        return answer;
    }

    private DataRow Member(string username, string password, string serial)
    {
        return data.Tables["Members"].AsEnumerable().FirstOrDefault(m =>
            (string)m["Username"] == username && (string)m["Password"] == password && (string)m["Serial"] == serial);
    }

    private IEnumerable<DataRow> Rows(string table, DataRow member)
    {
        return data.Tables[table].AsEnumerable().Where(r => (string)r["Serial"] == (string)member["Serial"]).ToList();
    }

    private DataRow Row(string table, DataRow member, string id)
    {
        return Rows(table, member).FirstOrDefault(r => (string)r["id"] == id);
    }

    /// <summary>the member's rows of a table, without the Serial column; empty when there is no member</summary>
    private DataTable Table(string table, DataRow member)
    {
        DataTable result = data.Tables[table].Clone();
        if (member != null)
        {
            foreach (DataRow row in Rows(table, member))
            {
                result.ImportRow(row);
            }
        }
        result.Columns.Remove("Serial");
        return result;
    }

    private void MoveRights(DataRow member, string from, string to)
    {
        foreach (DataRow right in Rows("Computers", member).Concat(Rows("Usernames", member)).Where(r => (string)r["Template"] == from))
        {
            right["Template"] = to;
        }
    }

    public string CreateMember(string _Username, string _Password, string _Email)
    {
        lock (data)
        {
            if (data.Tables["Members"].AsEnumerable().Any(m => (string)m["Username"] == _Username))
            {
                return "202";
            }
            string serial = Guid.NewGuid().ToString();
            data.Tables["Members"].Rows.Add(_Username, _Password, _Email, serial, "", "", "");
            data.Tables["Groups"].Rows.Add(serial, Guid.NewGuid().ToString(), "Default", "");
            return Save(serial);
        }
    }

    public string GetUser(string _Username, string _Password, string _Serial)
    {
        lock (data)
        {
            DataRow member = Member(_Username, _Password, _Serial);
            return member == null ? "404" : (string)member["Serial"];
        }
    }

    public string CreateGroup(string _Username, string _Password, string _Serial, string _Name)
    {
        lock (data)
        {
            DataRow member = Member(_Username, _Password, _Serial);
            if (member == null)
            {
                return "404";
            }
            if (string.IsNullOrWhiteSpace(_Name) || Rows("Groups", member).Any(g => string.Equals((string)g["name"], _Name, StringComparison.OrdinalIgnoreCase)))
            {
                return "202";
            }
            string id = Guid.NewGuid().ToString();
            data.Tables["Groups"].Rows.Add(_Serial, id, _Name, "");
            return Save(id);
        }
    }

    public string UpdateGroupDetails(string _Username, string _Password, string _Serial, string _GroupName, string _GroupID, string _OldName)
    {
        lock (data)
        {
            DataRow member = Member(_Username, _Password, _Serial);
            DataRow group = member == null ? null : Row("Groups", member, _GroupID);
            if (group == null)
            {
                return "404";
            }
            group["name"] = _GroupName;
            MoveRights(member, _OldName, _GroupName);
            return Save("OK");
        }
    }

    public string DeleteGroupDetails(string _Username, string _Password, string _Serial, string _GroupID)
    {
        lock (data)
        {
            DataRow member = Member(_Username, _Password, _Serial);
            DataRow group = member == null ? null : Row("Groups", member, _GroupID);
            if (group == null)
            {
                return "404";
            }
            MoveRights(member, (string)group["name"], (string)member["DefaultTemplate"]);
            group.Delete();
            return Save("OK");
        }
    }

    public DataTable GetGroups(string _Username, string _Password, string _Serial)
    {
        lock (data)
        {
            return Table("Groups", Member(_Username, _Password, _Serial));
        }
    }

    public string NewLicensesKey(string _Username, string _Password, string _Serial, string _License)
    {
        return "202";
    }

    public DataTable GetLicenseKeys(string _Username, string _Password, string _Serial)
    {
        DataTable licenses = new DataTable("Licenses");
        licenses.Columns.Add("Lic");
        return licenses;
    }

    public string GetRegDetails(string _Username, string _Password, string _Serial)
    {
        lock (data)
        {
            DataRow member = Member(_Username, _Password, _Serial);
            return member == null ? "404" : member["Company"] + "{}" + member["Email"];
        }
    }

    public string UpdateRegistrationDetails(string _Username, string _Password, string _Serial, string _CompanyName, string Email)
    {
        lock (data)
        {
            DataRow member = Member(_Username, _Password, _Serial);
            if (member == null)
            {
                return "404";
            }
            member["Company"] = _CompanyName;
            member["Email"] = Email;
            return Save("OK");
        }
    }

    public string GetOptions(string _Username, string _Password, string _Serial)
    {
        lock (data)
        {
            DataRow member = Member(_Username, _Password, _Serial);
            if (member == null || (string)member["Defaults"] == "")
            {
                return "404";
            }
            return ((string)member["Defaults"] == "1" ? "True" : "False") + "{}" + member["DefaultTemplate"];
        }
    }

    public string UpdateOptions(string _Username, string _Password, string _Serial, string _Defaults, string _DefaultTemplates)
    {
        lock (data)
        {
            DataRow member = Member(_Username, _Password, _Serial);
            if (member == null)
            {
                return "404";
            }
            member["Defaults"] = _Defaults;
            member["DefaultTemplate"] = _DefaultTemplates;
            return Save("OK");
        }
    }

    public string UpdateTemplate(string _Username, string _Password, string _Serial, string _GroupID, string _Content)
    {
        lock (data)
        {
            DataRow member = Member(_Username, _Password, _Serial);
            if (member == null)
            {
                return "404";
            }
            DataRow group = Row("Groups", member, _GroupID);
            if (group == null)
            {
                return "202";
            }
            group["txtTemplate"] = _Content;
            return Save("OK");
        }
    }

    public DataTable GetComputers(string _Username, string _Password, string _Serial)
    {
        lock (data)
        {
            return Table("Computers", Member(_Username, _Password, _Serial));
        }
    }

    public DataTable GetUsers(string _Username, string _Password, string _Serial)
    {
        lock (data)
        {
            return Table("Usernames", Member(_Username, _Password, _Serial));
        }
    }

    public string UpdateComputers(string _Username, string _Password, string _Serial, string _Template, string _TemplateID)
    {
        return UpdateRight("Computers", _Username, _Password, _Serial, _Template, _TemplateID);
    }

    public string UpdateUsers(string _Username, string _Password, string _Serial, string _Template, string _TemplateID)
    {
        return UpdateRight("Usernames", _Username, _Password, _Serial, _Template, _TemplateID);
    }

    private string UpdateRight(string table, string username, string password, string serial, string template, string id)
    {
        lock (data)
        {
            DataRow member = Member(username, password, serial);
            DataRow right = member == null ? null : Row(table, member, id);
            if (right == null)
            {
                return "404";
            }
            right["Template"] = template;
            return Save("OK");
        }
    }

    public string DeleteRightsItem(string _Username, string _Password, string _Serial, string _Type, string _GroupID)
    {
        lock (data)
        {
            DataRow member = Member(_Username, _Password, _Serial);
            DataRow right = member == null || (_Type != "Computers" && _Type != "Usernames") ? null : Row(_Type, member, _GroupID);
            if (right == null)
            {
                return "404";
            }
            right.Delete();
            return Save("OK");
        }
    }
}
