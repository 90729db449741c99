/*
 * Checks how AppConfig turns the values in Settings.Default into its properties and how
 * WriteIniFile stores them back. Each test sets settings inside Ui.Run and builds an AppConfig.
 * Where a round trip matters, it calls WriteIniFile and reads the result through a second
 * AppConfig.
 */
using System.Collections.Specialized;
using System.Linq;
using Chutil.Properties;
using Microsoft.VisualBasic.FileIO;
using Net.Teldelor.ITunesUtil;
using Xunit;

namespace Chutil.Tests
{
    /// <summary>How the saved settings are read back.</summary>
    public class AppConfigTests
    {
        [Fact]
        public void ARemainFileOfTheOlderSchemeBecomesRemainMusicLessOneOnce()
        {
            Ui.Run(() =>
            {
                // Under ConfigVersion 2, RemainFile 3 becomes RemainMusic 3 - 1 = 2. After
                // writing, RemainFile holds -99 and a fresh AppConfig still reads 2, so the
                // conversion is not applied a second time.
                Settings.Default.ConfigVersion = 2;
                Settings.Default.RemainFile = 3;
                Settings.Default.RemainMusic = 0;
                AppConfig config = new AppConfig();
                Assert.Equal(2, config.RemainMusic);
                config.WriteIniFile();
                Assert.Equal(-99, Settings.Default.RemainFile);
                Assert.Equal(2, new AppConfig().RemainMusic);
            });
        }

        [Theory]
        [InlineData(2, RecycleOption.SendToRecycleBin)]
        [InlineData(0, RecycleOption.DeletePermanently)]
        public void UseDustBoxAboveZeroMeansTheRecycleBin(int useDustBox, RecycleOption expected)
        {
            Ui.Run(() =>
            {
                // 2 gives SendToRecycleBin and 0 gives DeletePermanently.
                Settings.Default.UseDustBox = useDustBox;
                Assert.Equal(expected, new AppConfig().RecycleOption);
            });
        }

        [Fact]
        public void ScriptTitlesAndLocationsStayPaired()
        {
            Ui.Run(() =>
            {
                AppConfig config = new AppConfig();
                // Two scripts are written and read back, and each title must still match its own
                // location in the same order.
                config.ScriptList = new[] { new ScriptInfo("一", "/s/1.cs"), new ScriptInfo("二", "/s/2.cs") }.ToList();
                config.WriteIniFile();
                Assert.Equal(new[] { "一=/s/1.cs", "二=/s/2.cs" },
                    new AppConfig().ScriptList.Select(s => s.Title + "=" + s.Location));
            });
        }
    }
}
