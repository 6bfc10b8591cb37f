/*
 * Checks the first-run login. After clear and seed, a wrong pair is refused, and the empty user
 * and password pair enters with all three section keys set. Once a section password is set, the
 * same empty pair still enters, but with every key false.
 */
using Xunit;

namespace ajans.Tests
{
    [Collection("database")]
    public class login_tests
    {
        public login_tests()
        {
            database.clear();
        }

        [Fact]
        public void new_database_enters_with_the_empty_pair_and_refuses_a_wrong_one()
        {
            Assert.False(form_login.enter("admin", "1"));
            Assert.True(form_login.enter("", ""));
            Assert.True(static_variables.accountKey && static_variables.settingKey && static_variables.reportKey);

            new login().UpdateLoginUserPass("9");
            Assert.True(form_login.enter("", ""));
            Assert.False(static_variables.accountKey || static_variables.settingKey || static_variables.reportKey);
        }
    }
}
