/*
 * Builds a where-clause fragment comparing the Card column to the card value, with quotes doubled
 * and null treated as empty.
 */
using System;

namespace DataAccessLayer
{
  public class CredentialsCard : IDAL.ICredentials
  {
    private string cardID;
    public string CardID
    {
      get { return cardID; }
      set { cardID = value; }
    }

    public string CredentialUser()
    {
      return "Card ='" + (CardID ?? string.Empty).Replace("'", "''") + "'";
    }
  }
}
