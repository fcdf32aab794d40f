/*
 * Login implementation that ignores the credentials and returns 0 on every call.
 */
namespace DataAccessLayer
{
  public class UserAdminAccess : IDAL.IUserAdmin
        {
          public int Login(IDAL.ICredentials credentials)
          {
            return 0;
          }
        }
}
