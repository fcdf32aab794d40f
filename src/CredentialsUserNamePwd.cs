/*
 * Builds a where-clause fragment that requires both the userName and password columns to match the
 * stored values.
 */
using System;

namespace DataAccessLayer
{
  public class CredentialsUserNamePwd : IDAL.ICredentials
  {
    private string userName;
    public string UserName
    {
      get { return userName; }
      set { userName = value; }
    }
    private string password;
    public string Password
    {
      get { return password; }
      set { password = value; }
    }

    public string CredentialUser()
    {

      // Each value has its single quotes doubled and null replaced by empty; for example, O'Neil
      // becomes 'O''Neil'.
      return "userName ='" + (UserName ?? string.Empty).Replace("'", "''") + "' and password='" + (Password ?? string.Empty).Replace("'", "''") + "'";
    }

  }
}
