/*
 * Logs in through a fresh factory-made admin per credential kind, expecting 11, 12 and 13 for
 * known values and 0 when nothing matches.
 */
using DataAccessLayer;
using Xunit;

namespace Tests
{
  public class LoginTests
  {
    private static int Login(IDAL.ICredentials credentials)
    {
      return UserAdminFactory.CreateUserAdmin().Login(credentials);
    }

    [Fact]
    public void EachKindOfCredentialsFindsItsUser()
    {
      Assert.Equal(11, Login(new CredentialsCard { CardID = "C11" }));
      Assert.Equal(12, Login(new CredentialsFingerMark { FingerMark = "F12" }));
      Assert.Equal(13, Login(new CredentialsUserNamePwd { UserName = "O'Brien", Password = "pw13" }));
    }

    [Fact]
    public void CredentialsMatchingNobodyGiveZero()
    {
      // A password holding quotes and an always-true condition still gives 0.
      Assert.Equal(0, Login(new CredentialsUserNamePwd { UserName = "ann", Password = "' or '1'='1" }));
      // A card with no CardID set also gives 0.
      Assert.Equal(0, Login(new CredentialsCard()));
    }
  }
}
