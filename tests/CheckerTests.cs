/*
 * Tests the app check against the stubbed engine, asserting on both the returned string and the
 * recorded quit request.
 */
namespace MyAppOnlyMine
{
    using UnityEngine;
    using Xunit;

    public class CheckerTests
    {
        const string DataPath = "/storage/emulated/0/Android/data/com.my.game/files";

        /// <summary>
        /// xUnit builds a new instance for each test, so this reset stops one test's platform
        /// change or quit request from leaking into the next.
        /// </summary>
        public CheckerTests()
        {
            Application.platform = RuntimePlatform.Android;
            Application.persistentDataPath = DataPath;
            Application.quitRequested = false;
        }

        [Fact]
        public void GuardQuitsOnlyOnAndroidForAnotherID()
        {
            Application.platform = RuntimePlatform.LinuxPlayer;
            Assert.Null(Checker.CheckApp("com.copy", false));
            Application.platform = RuntimePlatform.Android;
            Assert.Null(Checker.CheckApp("com.my.game", false));
            Assert.False(Application.quitRequested);
            // A mismatched ID on Android is expected to return an empty string and request a quit.
            Assert.Equal("", Checker.CheckApp("com.copy", false));
            Assert.True(Application.quitRequested);
        }

        [Fact]
        public void LogReturnsPathAndBothIDsWithoutQuit()
        {
            Assert.Equal("Application path : " + DataPath + "\nPassed GameID : com.copy\nActual ID : com.my.game",
                Checker.CheckApp("com.copy", true));
            Assert.False(Application.quitRequested);
        }
    }
}
