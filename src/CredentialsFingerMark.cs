/*
 * Builds a where-clause fragment comparing the FingerMark column to the stored value, with null
 * treated as empty and quotes doubled.
 */
using System;

namespace DataAccessLayer
{
  public class CredentialsFingerMark : IDAL.ICredentials
  {
    private string fingerMark;
    public string FingerMark
    {
      get { return fingerMark; }
      set { fingerMark = value; }
    }

    public string CredentialUser()
    {
      return "FingerMark ='" + (FingerMark ?? string.Empty).Replace("'", "''") + "'";
    }
  }
}
