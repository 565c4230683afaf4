using Xunit;

namespace Tests
{
    [Collection("app")]
    public class StartTests
    {
        readonly AppFixture app;
        public StartTests(AppFixture app) => this.app = app;

        [Fact]
        public void AppStartsOnTheWelcomePage()
        {
            var shown = app.Run("wait 2", "show");
            Assert.Contains("WelcomeTerminalPage", shown);
            Assert.Contains("AppTitle", shown);
        }
    }
}
