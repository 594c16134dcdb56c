/*
 * Checks that AR.init puts each id's setting file in a "miniWE Settings" folder under Personal,
 * with a different path for each id.
 */
using System;
using System.IO;
using Xunit;

namespace miniWE.Tests {
    public class ARTests {
        [Fact]
        public void EachIdKeepsItsOwnSettingFile() {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\miniWE Settings";

            AR.init("v_1");
            string first = AR._settingPath;
            Assert.Equal(folder, AR._settingFolderPath);
            // With id v_1, the file name is the executable's file name, a space, then
            // "v_1.setting".
            Assert.Equal(folder + "\\" + new FileInfo(AR._exePath).Name + " v_1.setting", first);

            AR.init("v_2");
            Assert.NotEqual(first, AR._settingPath);
        }
    }
}
