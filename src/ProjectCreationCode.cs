/*
 * Looks up a project creation code in a SQLite database and maps the matching row to a plain
 * record of its code, used flag and expiry date. Each lookup opens and closes its own connection.
 */
using System;
using Mono.Data.Sqlite;

namespace QuasaLia.WAModel.Projects
{
    public class ProjectCreationCode
    {
        public string CreateCode { get; set; }
        public bool IsUsed { get; set; }
        public DateTime ExpiredDate { get; set; }
    }
}

namespace QuasaLia.WADAL.Projects
{
    public class ProjectCreationCode
    {
        public QuasaLia.WAModel.Projects.ProjectCreationCode GetModel(string createCode)
        {
            using (SqliteConnection conn = new SqliteConnection("Data Source=|DataDirectory|QuasaLia.db"))
            {
                conn.Open();
                SqliteCommand cmd = new SqliteCommand("SELECT CreateCode, IsUsed, ExpiredDate FROM ProjectCreationCode WHERE CreateCode = @CreateCode", conn);
                // The code is bound as a parameter, so its text is matched as a value rather than
                // parsed as SQL.
                cmd.Parameters.AddWithValue("@CreateCode", createCode);
                SqliteDataReader dr = cmd.ExecuteReader();
                // Column indexes follow the SELECT order. Only the first matching row is read, and
                // null is returned when none matches.
                return dr.Read() ? new QuasaLia.WAModel.Projects.ProjectCreationCode { CreateCode = dr.GetString(0), IsUsed = dr.GetBoolean(1), ExpiredDate = dr.GetDateTime(2) } : null;
            }
        }
    }
}
