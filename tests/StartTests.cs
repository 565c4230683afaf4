/*
 * After a two-second wait, the dump of the shown page must name the main menu page SimpleMainPage.
 */
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class StartTests
    {
        readonly AppFixture app;
        public StartTests(AppFixture app) => this.app = app.Home();

        [Fact]
        public void AppStartsAndLeadsToTheMainMenu()
        {
            var shown = app.Run("wait 2", "show");
            Assert.Contains("SimpleMainPage", shown);
        }
    }
}
