/*
 * Checks the main window against real files in a temporary folder. It covers the default
 * executable icon made at start and a deep-scan volume add that records each file's attributes,
 * type, size and time and each folder's size. It also checks that drive serials are read per
 * mounted folder.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;

namespace ExtremeCatalog.Tests
{
    // The program on the stand-ins for the shell (deep scan, ExtractIcon) and WMI (drive serials)
    public class StandInTests : UiTest
    {
        [Fact]
        public void AddVolumeDeepScanWritesFoldersAndFilesWithTheFilesOwnDetails()
        {
            MainForm form = StartMainForm();
            // The start made the default executable icon through ExtractIcon and Icon.Save.
            Assert.NotEqual("", Get<string>(form, "exeIconString"));
            Assert.True(Get<bool>(form, "DeepScan"));
            string point = Volume("a.txt", "sub/b.txt", ".hidden");
            string a = Path.Combine(point, "a.txt");
            File.SetAttributes(a, FileAttributes.ReadOnly);

            AddVolume(form, point);

            XmlNode volume = Get<XmlNode>(form, "RootXMLNodes").LastChild;
            XmlNode file = volume.SelectSingleNode("FILE[@NAME='a.txt']");
            Assert.Equal("ReadOnly", file.Attributes["ATTRIBUTES"].Value);
            Assert.Equal("TXT File", file.Attributes["TYPE"].Value);
            // SIZE holds formatted text, and returnOrignalSize turns it back into bytes for
            // comparison with the real length.
            Assert.Equal(new FileInfo(a).Length, form.returnOrignalSize(file.Attributes["SIZE"].Value));
            DateTime modified = File.GetLastWriteTime(a);
            // The catalog keeps the modified time only to the minute, so the expected value drops
            // seconds and ticks: 10:42:37.5 becomes 10:42:00.
            Assert.Equal(modified.AddTicks(-(modified.Ticks % TimeSpan.TicksPerMinute)), DateTime.Parse(file.Attributes["DATEMODIFIED"].Value));
            // A file whose name starts with a dot is recorded as Hidden.
            Assert.Equal("Hidden", volume.SelectSingleNode("FILE[@NAME='.hidden']").Attributes["ATTRIBUTES"].Value);
            XmlNode folder = volume.SelectSingleNode("FOLDER[@NAME='sub']");
            Assert.Equal("File Folder", folder.Attributes["TYPE"].Value);
            // The folder's size is formatted with formatSize, and here it equals the length of
            // b.txt, its only file.
            Assert.Equal(form.formatSize(new FileInfo(Path.Combine(point, "sub/b.txt")).Length), folder.Attributes["SIZE"].Value);
            Assert.NotNull(folder.SelectSingleNode("FILE[@NAME='b.txt']"));
        }

        [Fact]
        public void DriveSerialIsStableForADriveAndDiffersBetweenTwoMountedFolders()
        {
            MainForm form = StartMainForm();
            string first = Volume("a.txt"), second = Volume("b.txt");
            string serial = (string)Call(form, "getDriveSerial", first);
            // A serial is eight uppercase hex digits; it is the same on each call for one folder
            // and different for another mounted folder.
            Assert.Matches("^[0-9A-F]{8}$", serial);
            Assert.Equal(serial, Call(form, "getDriveSerial", first));
            Assert.NotEqual(serial, Call(form, "getDriveSerial", second));
        }
    }
}
