/*
 * Looks up a user id by adding the credentials' filter fragment to a select on users, then returns
 * the first column of the first row.
 */
using System;
using System.Configuration;
using Microsoft.Data.SqlClient;

namespace DataAccessLayer
{
  public class UserAdminSqlServer : IDAL.IUserAdmin
  {
    public int Login(IDAL.ICredentials credentials)
    {
      string commandText = "select userid from users where ";

      // The fragment supplies the whole condition, so the filter depends on which credentials type
      // is passed.
      commandText += credentials.CredentialUser();

      using (SqlConnection connection = new SqlConnection(ConfigurationManager.AppSettings["ConnectionString"]))
      using (SqlCommand command = new SqlCommand(commandText, connection))
      {
        connection.Open();
        // When no row matches, ExecuteScalar gives null, which Convert.ToInt32 turns into 0.
        return Convert.ToInt32(command.ExecuteScalar());
      }
    }
  }
}
