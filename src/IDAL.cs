/*
 * Login contracts: credentials expose a user string; admins return an int.
 */
namespace IDAL
{
  public interface ICredentials
  {
    string CredentialUser();
  }

  public interface IUserAdmin
  {
    int Login(IDAL.ICredentials credentials);
  }
}
