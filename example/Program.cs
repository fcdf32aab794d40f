/*
 * Builds a credentials object chosen by the first argument, filled from the second, logs in
 * through a factory-made admin and prints the returned int.
 */
using System;
using DataAccessLayer;

namespace Example
{
  public class Program
  {
    public static void Main(string[] args)
    {
      IDAL.ICredentials credentials;
      if (args[0] == "Card")
      {
        credentials = new CredentialsCard { CardID = args[1] };
      }
      else if (args[0] == "FingerMark")
      {
        credentials = new CredentialsFingerMark { FingerMark = args[1] };
      }
      else
      {
        // Any other first argument is taken as the user name.
        credentials = new CredentialsUserNamePwd { UserName = args[0], Password = args[1] };
      }
      Console.WriteLine(UserAdminFactory.CreateUserAdmin().Login(credentials));
    }
  }
}
