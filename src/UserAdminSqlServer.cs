namespace DataAccessLayer
{
  public class UserAdminSqlServer : IDAL.IUserAdmin
  {
    public int Login(IDAL.ICredentials credentials)
    {
      string commandText = "select userid from users where ";

      // Each credential type supplies the whole where condition, e.g. "Card ='123'".
      commandText += credentials.CredentialUser();

      return 0;
    }
  }
}
