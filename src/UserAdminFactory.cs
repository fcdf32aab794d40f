/*
 * Chooses the login implementation at runtime by appending the DB app setting to a type-name
 * prefix and creating that type by reflection.
 */
using System.Reflection;

namespace DataAccessLayer
{
  public class UserAdminFactory
  {
    private static readonly string AssemblyName = "DataAccessLayer";
    /// <summary>
    /// Read once, when the type is first used.
    /// </summary>
    private static readonly string db = System.Configuration.ConfigurationManager.AppSettings["DB"];
    
    public static IDAL.IUserAdmin CreateUserAdmin()
    {
      // For example, a DB value of SqlServer gives DataAccessLayer.UserAdminSqlServer.
      string fullTypeName = AssemblyName + ".UserAdmin" + db;

      // CreateInstance returns null when no type has that name.
      return (IDAL.IUserAdmin)Assembly.Load(AssemblyName).CreateInstance(fullTypeName);
    }
  }
}
