/*
 * Tests ApplicationData, which builds file paths under the roaming application-data folder, writes
 * and reads objects as XML, renames and copies files, and edits the host's library paths. Each
 * test starts on a fresh AppDataFolder, so the product and sub-product keys begin unset.
 */
using System;
using System.IO;
using Autodesk.Revit.UI;
using ObbeTec.Utilities.AppDomainUtils;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// A plain public type with settable properties, used as the object written to XML and read
    /// back.
    /// </summary>
    public class SavedSettings
    {
        public string Name { get; set; }

        public int Count { get; set; }
    }

    public class ApplicationDataTests : AppDataFolder
    {
        /// <summary>
        /// The folder the tests expect when neither ApplicationData_ProductF75 nor
        /// ApplicationData_SubProductF75 is set.
        /// </summary>
        private string ToolFolder => Path.Combine(RoamingFolder, "ObbeTec", "Tools4Revit");

        [Fact]
        public void GetFileNameBuildsTheProductAndSubProductFolders()
        {
            string path = ApplicationData.GetFileName("settings.xml", ApplicationData.FileExistsAction.None);

            // The expected value is built with a literal backslash rather than Path.Combine, so
            // this fixes the exact separator GetFileName puts before the file name.
            Assert.Equal(ToolFolder + "\\settings.xml", path);
            Assert.True(Directory.Exists(ToolFolder));

            ConfigAppDomain.SetValue("ApplicationData_ProductF75", "Product");
            ConfigAppDomain.SetValue("ApplicationData_SubProductF75", "Sub");
            // Once both keys are set, the folder becomes Product/Sub, and the "nested" part of the
            // name is expected to become a real subfolder, as the next assert checks.
            ApplicationData.GetFileName("nested\\settings.xml", ApplicationData.FileExistsAction.None);

            Assert.True(Directory.Exists(Path.Combine(RoamingFolder, "Product", "Sub", "nested")));

            // The target folder does not exist yet. The write only succeeds if GetFileNameInFolder
            // creates it.
            string inNewFolder = ApplicationData.GetFileNameInFolder("settings.xml", Path.Combine(Root, "new"), ApplicationData.FileExistsAction.None);
            File.WriteAllText(inNewFolder, "written");

            Assert.Equal("written", File.ReadAllText(Path.Combine(Root, "new", "settings.xml")));
        }

        [Fact]
        public void EachFileExistsActionDoesWhatItSays()
        {
            string path = ApplicationData.GetFileName("settings.xml", ApplicationData.FileExistsAction.None);
            File.WriteAllText(path, "kept");

            // With None, the same path comes back and the existing file is left alone.
            Assert.Equal(path, ApplicationData.GetFileName("settings.xml", ApplicationData.FileExistsAction.None));
            Assert.True(File.Exists(path));

            // AddIndex puts the index before the extension: settings.xml becomes settings1.xml
            // while the original file stays.
            Assert.Equal(Path.Combine(ToolFolder, "settings1.xml"), ApplicationData.GetFileName("settings.xml", ApplicationData.FileExistsAction.AddIndex));
            Assert.True(File.Exists(path));

            // Delete returns the original path and removes the file that is already there.
            Assert.Equal(path, ApplicationData.GetFileName("settings.xml", ApplicationData.FileExistsAction.Delete));
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void AnObjectWrittenAsXmlIsReadBackAndAnAbsentFileGivesNull()
        {
            ApplicationData.SerializeXml(new SavedSettings { Name = "walls", Count = 3 }, "saved.xml");

            var read = (SavedSettings)ApplicationData.DeserializeXml(typeof(SavedSettings), "saved.xml");

            Assert.Equal("walls", read.Name);
            Assert.Equal(3, read.Count);
            // A file that was never written gives null rather than an exception.
            Assert.Null(ApplicationData.DeserializeXml(typeof(SavedSettings), "absent.xml"));
        }

        [Fact]
        public void SerializeXmlWithPreservedDatesKeepsTheFilesDates()
        {
            string path = ApplicationData.GetFileName("dated.xml", ApplicationData.FileExistsAction.None);
            ApplicationData.SerializeXmlWithPath(new SavedSettings { Name = "old" }, path);
            // A fixed timestamp is set after the first write, so the later assert can compare it
            // exactly.
            var lastWrite = new DateTime(2020, 5, 6, 7, 8, 9);
            File.SetLastWriteTime(path, lastWrite);

            ApplicationData.SerializeXmlWithPreservedDates(new SavedSettings { Name = "new" }, path);

            Assert.Equal(lastWrite, File.GetLastWriteTime(path));
            Assert.Equal("new", ((SavedSettings)ApplicationData.DeserializeXmlFromPath(typeof(SavedSettings), path)).Name);
            // The assert checks that no file named path plus ".tmp" is left beside the result.
            Assert.False(File.Exists(path + ".tmp"));
        }

        [Fact]
        public void RenameFileAndCopyFileToIsolatedStorageMoveAndCopyTheFile()
        {
            // This overload takes a bool in place of a FileExistsAction.
            File.WriteAllText(ApplicationData.GetFileName("old.txt", false), "content");

            ApplicationData.RenameFile("old.txt", "new.txt");

            Assert.False(File.Exists(Path.Combine(ToolFolder, "old.txt")));
            Assert.Equal("content", File.ReadAllText(Path.Combine(ToolFolder, "new.txt")));

            string source = Path.Combine(Root, "source.txt");
            File.WriteAllText(source, "copied");

            string copy = ApplicationData.CopyFile2IsolatedStorage(source, "copy.txt");

            Assert.Equal("copied", File.ReadAllText(copy));
            // A source that does not exist gives an empty string rather than a path.
            Assert.Equal(string.Empty, ApplicationData.CopyFile2IsolatedStorage(Path.Combine(Root, "missing.txt"), "copy.txt"));
        }

        [Fact]
        public void LibraryPathsAreAddedUnderThePrefixAndRemovedInEveryForm()
        {
            var application = new UIControlledApplication();
            var paths = application.ControlledApplication.GetLibraryPaths();
            // There are two earlier entries, one under the plain name and one under "T4R Library".
            // After the call below, only the single "T4B Library" entry is expected to remain.
            paths.Add("Library", "/old");
            paths.Add("T4R Library", "/older");
            application.ControlledApplication.SetLibraryPaths(paths);

            ApplicationData.SetLibraryPaths(application, "Library", "/new");

            var result = application.ControlledApplication.GetLibraryPaths();
            Assert.Single(result);
            Assert.Equal("/new", result["T4B Library"]);

            // Removing by the plain name is expected to clear the prefixed entry as well, which
            // leaves the list empty.
            ApplicationData.RemoveFromLibraryPath(application, "Library");

            Assert.Empty(application.ControlledApplication.GetLibraryPaths());
        }
    }
}
